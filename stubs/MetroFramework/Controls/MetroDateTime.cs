// Stand-in for MetroFramework's MetroDateTime: a plain WinForms date picker.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroDateTime : DateTimePicker
    {
    }
}
