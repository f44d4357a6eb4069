namespace ASUClient
{
    /// <summary>
    /// Shown while a server call runs in a BackgroundWorker; the completion handler closes it.
    /// </summary>
    public partial class ProgressBarForm : MetroFramework.Forms.MetroForm
    {
        public ProgressBarForm()
        {
            InitializeComponent();
        }
    }
}
