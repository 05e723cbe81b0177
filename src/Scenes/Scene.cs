using System.Windows.Forms;

namespace WordsFinder.Classes.Scenes
{
    /// <summary>
    /// A page of the main window; FormMain shows one scene at a time.
    /// </summary>
    public class Scene : UserControl
    {
    }
}
