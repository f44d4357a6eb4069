// Stand-in for MetroFramework's MetroTextBox: a plain WinForms text box with the embedded button
// and watermark settings that the designer code sets.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroTextBox : TextBox
    {
        public MetroTextButton CustomButton { get; } = new MetroTextButton();
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }

        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public class MetroTextButton : MetroButton
        {
            public MetroColorStyle Style { get; set; }
            public MetroThemeStyle Theme { get; set; }
        }
    }
}
