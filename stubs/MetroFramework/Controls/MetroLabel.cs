// Stand-in for MetroFramework's MetroLabel: a plain WinForms label.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
    }
}
