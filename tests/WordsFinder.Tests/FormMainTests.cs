/*
 * Checks the main window's scene swapping: the window opens on the loader, and a changed scene is
 * disposed and detached.
 */
using WordsFinder.Classes.Scenes;
using Xunit;

namespace WordsFinder.Tests
{
    public class FormMainTests : TestSupport
    {
        [Fact]
        public void OpensOnLoaderAndDisposesTheSceneItReplaces()
        {
            using (var form = new FormMain())
            {
                var loader = Assert.IsType<TextLoaderScene>(CurrentScene(form));
                var wordItems = new WordItemsScene();
                form.ChangeScene(wordItems);

                Assert.True(loader.IsDisposed);
                // A disposed scene must also be removed from the form, or CurrentScene would find
                // two scenes.
                Assert.Null(loader.Parent);
                Assert.Same(wordItems, CurrentScene(form));
            }
        }
    }
}
