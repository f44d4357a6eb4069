/*
 * Creates or edits a test equipment record through the API, running the fetch and the save on
 * BackgroundWorkers while a ProgressBarForm is shown over this dialog. With an id, the Shown
 * handler starts _bwGet. Get stores the fetched record in _testEquipment, and its completion
 * handler closes the progress form and copies the fields into the text boxes. btnSave_Click checks
 * the name, builds _model on the UI thread and starts _bwSave. Save sets _saveFlag only when
 * Create or Edit returns without throwing, and its completion handler closes the progress form
 * and, on success, confirms and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ASUClient.Exceptions;
using ASUClient.RestModels.Directories;
using ASUClient.RestServices;
using ASUClient.RestServices.Interfaces;

namespace ASUClient.DirectoryForms
{
    public partial class TestEquipmentEditForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// API client created in the constructor and used by both workers.
        /// </summary>
        private readonly IAsuApi _api;
        /// <summary>
        /// Replaced before each background run and closed in the matching completion handler; both
        /// workers share this one field.
        /// </summary>
        private ProgressBarForm _progressBarForm;
        private readonly BackgroundWorker _bwGet = new BackgroundWorker();
        private readonly BackgroundWorker _bwSave = new BackgroundWorker();
        /// <summary>
        /// Zero for a new record: Save calls Create, otherwise Edit.
        /// </summary>
        private readonly int _id;
        /// <summary>
        /// Stays null if the fetch throws, so the completion handler leaves the text boxes
        /// untouched.
        /// </summary>
        private TestEquipment _testEquipment;
        /// <summary>
        /// Built on the UI thread in btnSave_Click, so the save worker reads no controls.
        /// </summary>
        private TestEquipment _model;
        /// <summary>
        /// Reset at the start of each Save and set only after the API call returns, so an exception
        /// leaves it false and the dialog stays open for another try.
        /// </summary>
        private bool _saveFlag;

        /// <summary>
        /// Used alone, this constructor leaves _id at zero and attaches no Shown handler, so
        /// nothing is fetched and Save creates a new record.
        /// </summary>
        public TestEquipmentEditForm()
        {
            InitializeComponent();
            _api = new AsuApi();
            _bwGet.DoWork += Get;
            _bwGet.RunWorkerCompleted += BwGetRunWorkerCompleted;
            _bwSave.DoWork += Save;
            _bwSave.RunWorkerCompleted += BwSaveRunWorkerCompleted;
        }

        /// <summary>
        /// Opens an existing record and loads it in the background once the form is shown, so
        /// that the progress form belongs to this dialog.
        /// </summary>
        public TestEquipmentEditForm(int id) : this()
        {
            _id = id;
            Shown += (sender, e) =>
            {
                _progressBarForm = new ProgressBarForm();
                _progressBarForm.Show(this);
                _bwGet.RunWorkerAsync();
            };
        }

        /// <summary>
        /// Maps three known API exception types to a caption and icon; any other exception gets the
        /// generic "Ошибка" caption.
        /// </summary>
        private static void ShowError(Exception e)
        {
            if (e is ServerException)
                MessageBox.Show(e.Message, "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else if (e is NotFoundException)
                MessageBox.Show(e.Message, "Not found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (e is AuthorizeException)
                MessageBox.Show(e.Message, "Ошибка авторизации", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void Get(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                _testEquipment = _api.TestEquipments.GetById(_id);
            }
            catch (Exception e)
            {
                ShowError(e);
            }
        }

        private void BwGetRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _progressBarForm.Close();
            if (_testEquipment != null)
            {
                txtWorkNumber.Text = _testEquipment.WorkNumber;
                txtName.Text = _testEquipment.Name;
                txtModel.Text = _testEquipment.Model;
            }
        }

        private void Save(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            _saveFlag = false;
            try
            {
                // Negative ids are treated like zero: _id 0 calls Create(_model), while _id 5
                // calls Edit(5, _model).
                if (_id <= 0)
                    _api.TestEquipments.Create(_model);
                else
                    _api.TestEquipments.Edit(_id, _model);
                _saveFlag = true;
            }
            catch (Exception e)
            {
                ShowError(e);
            }
        }

        private void BwSaveRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _progressBarForm.Close();
            if (_saveFlag)
            {
                MessageBox.Show("Данные сохранены", "Сохранение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A busy BackgroundWorker throws on RunWorkerAsync, and a second run would replace
            // _progressBarForm before the first one is closed.
            if (_bwGet.IsBusy || _bwSave.IsBusy)
                return;
            // Only the name is required, and whitespace alone counts as empty; the work number and
            // model may be blank.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                MessageBox.Show("Введите наименование", "Ввод данных", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Id carries _id, so a new record is sent with Id zero.
            _model = new TestEquipment
            {
                Id = _id,
                WorkNumber = txtWorkNumber.Text,
                Name = txtName.Text,
                Model = txtModel.Text
            };
            _progressBarForm = new ProgressBarForm();
            _progressBarForm.Show(this);
            _bwSave.RunWorkerAsync();
        }
    }
}
