// Stand-in for MetroFramework's MetroForm: a plain WinForms form that keeps its colour style.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public MetroColorStyle Style { get; set; }
    }
}
