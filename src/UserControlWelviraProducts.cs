using System.Windows.Forms;

namespace DocumentViewer
{
    /// <summary>
    /// Adds no members or behaviour of its own to UserControl.
    /// </summary>
    public class UserControlWelviraProducts : UserControl
    {
    }
}
