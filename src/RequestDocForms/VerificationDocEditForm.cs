/*
 * Edits a verification document. The user picks a declarant, measuring instrument, verification
 * devices and stamp ranges through search dialogs, then saves the document to the server and later
 * posts it. Three background workers run the server calls (load by id, create-or-edit, and post).
 * Each shows a progress form while it runs and closes it in its completion handler, which copies
 * results into controls on the UI thread. The picked objects sit in fields shared by the dialogs,
 * the loader and the save step. Posting needs a stored id, which comes from the id constructor or
 * from a successful create.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ASUClient.DirectoryForms;
using ASUClient.Exceptions;
using ASUClient.RangeForms;
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Documents;
using ASUClient.RestModels.Enums;
using ASUClient.RestServices;
using ASUClient.RestServices.Interfaces;
using ASUClient.Utils;
using MetroFramework;

namespace ASUClient.RequestDocForms
{
    public partial class VerificationDocEditForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Created on each start and closed in the matching RunWorkerCompleted handler. Save and
        /// Verify start only while no other worker runs, so one field serves all three.
        /// </summary>
        private ProgressBarForm _progressBarForm;
        /// <summary>
        /// Runs Save off the UI thread; its completion handler reports success and unlocks posting.
        /// </summary>
        private readonly BackgroundWorker _bwSave = new BackgroundWorker();
        /// <summary>
        /// Cleared when Save starts and set after Create or Edit returns, so a failed save shows
        /// no success message.
        /// </summary>
        private bool _saveFlag = false;
        /// <summary>
        /// Set only after the posting call returns without an exception; BwVerifyRunWorkerCompleted
        /// closes the editor only when it is true.
        /// </summary>
        private bool _verifyFlag = false;
        private readonly BackgroundWorker _bwVerify = new BackgroundWorker();
        /// <summary>
        /// Runs Get, started only from the id constructor.
        /// </summary>
        private readonly BackgroundWorker _bwGet = new BackgroundWorker();

        private readonly IAsuApi _api;
        /// <summary>
        /// Zero or less means the document is not stored yet; Save then creates it and keeps the
        /// returned id, which later saves and Verify use.
        /// </summary>
        private int _verificationDocumentId;
        /// <summary>
        /// Built by btnSave_Click on the UI thread just before the save worker starts, so Save
        /// reads this snapshot and never the controls.
        /// </summary>
        private VerificationDocumentCreate _verificationDocumentCreate;
        /// <summary>
        /// Set only by Get; BwGetRunWorkerCompleted fills the controls only when it is non-null, so
        /// a failed load leaves the form blank.
        /// </summary>
        private VerificationDocument _verificationDocument;
        private Declarant _declarant;
        private MeasureDevice _measureDevice;
        /// <summary>
        /// Null means nothing picked yet; btnSave_Click refuses to save while this or _detailItems
        /// is null, but empty collections pass.
        /// </summary>
        private IEnumerable<VerificationDevice> _verificationDevices;
        private IEnumerable<DetailItem> _detailItems;

        /// <summary>
        /// Used for a new document: Save starts enabled and Verify disabled until the first
        /// successful save.
        /// </summary>
        public VerificationDocEditForm()
        {
            InitializeComponent();
            InitComboBox();
            _api = new AsuApi();

            btnSave.Enabled = true;
            btnVerify.Enabled = false;

            // The handlers are wired here once; the id constructor chains through this(), so
            // wiring is done before its RunWorkerAsync call.
            _bwGet.DoWork += Get; 
            _bwGet.RunWorkerCompleted += BwGetRunWorkerCompleted;
            
            _bwVerify.DoWork += Verify;
            _bwVerify.RunWorkerCompleted += BwVerifyRunWorkerCompleted;
            
            _bwSave.DoWork += Save;
            _bwSave.RunWorkerCompleted += BwSaveRunWorkerCompleted;
        }   
        
        /// <summary>
        /// Opens a stored document. The flag sets the two buttons oppositely: true leaves only
        /// Verify enabled, false leaves only Save enabled.
        /// </summary>
        public VerificationDocEditForm(int id, bool btnVerifyEnabled) : this()
        {
            _verificationDocumentId = id;
            btnVerify.Enabled =  btnVerifyEnabled;
            btnSave.Enabled = !btnVerifyEnabled;
            
            if (!_bwGet.IsBusy)
            {
                // The progress form appears while the form is still being constructed and is
                // closed in BwGetRunWorkerCompleted.
                _progressBarForm = new ProgressBarForm();
                _progressBarForm.Show();
                _bwGet.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Инициализация выпадающего списка
        /// </summary>
        private void InitComboBox()
        {
            // Builds one anonymous item per enum value, pairing the text of its
            // DescriptionAttribute with the value, sorted by value. A member without that
            // attribute makes the cast yield null, and reading Description then throws.
            cmbVerificationResult.DataSource = Enum.GetValues(typeof(VerificationPassingEnum))
                .Cast<Enum>()
                .Select(value => new
                {
                    (value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false)
                    .SingleOrDefault() as DescriptionAttribute).Description, value
                })
                .OrderBy(item => item.value)
                .ToList();

            // These strings must equal the anonymous type's property names; renaming either side
            // breaks display and SelectedValue lookups.
            cmbVerificationResult.DisplayMember = "Description";
            cmbVerificationResult.ValueMember = "value";
        }

        private void btnSelectDeclarant_Click(object sender, EventArgs e)
        {
            var f = new DeclarantSearchForm(true);
            f.ShowDialog(this);
            
            // A dialog closed without a pick leaves Declarant null, so the earlier choice and
            // label stay.
            if (f.Declarant != null)
            {
                _declarant = f.Declarant;
                lblDeclarantTxt.Text = _declarant.Name;
            }
        }

        private void btnSelectMeasureDevice_Click(object sender, EventArgs e)
        {
            var f = new MeasureDeviceSearchForm(true);
            f.ShowDialog(this);
            
            if (f.MeasureDevice != null)
            {
                _measureDevice = f.MeasureDevice;
                // Joins type name, "№", serial number and range, e.g. type "Manometer", serial
                // 123, range "0-10" gives "Manometer №123 0-10".
                lblMeasureDeviceTxt.Text = _measureDevice.MeasureDeviceType.Name + 
                                           " №" + _measureDevice.SerialNumber + 
                                           " " + _measureDevice.MeasurmentRange;
                lblProducerTxt.Text = _measureDevice.MDProducer;
                lblVerificationProcTxt.Text = _measureDevice.VerificationProc;

            }
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            var f = new OpenFileDialog();
            f.ShowDialog(this);
        }
        
        private void btnSelectStamps_Click(object sender, EventArgs e)
        {
            // The dialog gets a new list holding the current items, or an empty one. A null result
            // keeps the old selection and grid.
            var f = new RangeForm(false, _detailItems == null ? new List<DetailItem>() : new List<DetailItem>(_detailItems));
            f.ShowDialog(this);
            
            if (f.DetailItems != null)
            {
                _detailItems = f.DetailItems;
                // The grid is rebuilt from scratch; the value order matches the column order
                // StampTypeCol, YearCol, QuarterCol, BeginCol, EndCol, CountCol.
                dataGridView1.Rows.Clear();

                foreach (var detail in _detailItems)
                    dataGridView1.Rows.Add(
                        StampTypeStorage.GetName(detail.StampTypeId),
                        detail.Year,
                        detail.Quarter.GetDesc(),
                        detail.Begin,
                        detail.End,
                        detail.Count
                    );
            }
        }


        private void btnSelectVerificationDevices_Click(object sender, EventArgs e)
        {
            var f = new VerificationDeviceSearchForm(true, true);
            
            // The first dialog is replaced whenever there is an earlier selection, so the search
            // starts with those devices preselected.
            if (_verificationDevices != null)
                f = new VerificationDeviceSearchForm(true, true, new List<VerificationDevice>(_verificationDevices));
            
            f.ShowDialog(this);

            if (f.VerificationDevices != null)
            {
                _verificationDevices = f.VerificationDevices;
                var verificationDeviceNames = "";
                var verificationDeviceDKP = "";

                // Names get a trailing ", " and each DKP a leading ".", e.g. devices A (DKP 1) and
                // B (DKP 2) give "A, B, " and ".1.2". This overwrites anything typed into txtDKP.
                foreach (var verificationDevice in _verificationDevices)
                {
                    verificationDeviceNames += verificationDevice.Name + ", ";
                    verificationDeviceDKP += "." + verificationDevice.DKP;
                }

                lblVerificationDevicesTxt.Text = verificationDeviceNames;
                txtDKP.Text = verificationDeviceDKP;
            }
        }
        
        /// <summary>
        /// Runs on the worker thread. It only fills fields; the controls are updated later in
        /// BwGetRunWorkerCompleted. Errors are shown here and swallowed, so the completion handler
        /// sees a null document.
        /// </summary>
        private void Get(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                _verificationDocument = _api.VerificationDocuments.GetById(_verificationDocumentId);

                _detailItems = _verificationDocument.DetailItems;
                _declarant = _verificationDocument.Declarant;
                _measureDevice = _verificationDocument.MeasureDevice;
                _verificationDevices = _verificationDocument.VerificationDevices;
            }
            catch (Exception e)
            {
                // Maps the exception type to a message-box caption and icon; Save and Verify use
                // the same mapping.
                switch (e)
                {
                    case ServerException _:
                        MessageBox.Show(e.Message, "Ошибка подключения", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        break;

                    case AuthenticateException _:
                        MessageBox.Show(e.Message, "Ошибка авторизации", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        break;

                    case NotFoundException _:
                        MessageBox.Show(e.Message, "Ошибка запроса", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        break;

                    default:
                        MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after Get finishes, whether it succeeded or not.
        /// </summary>
        private void BwGetRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _progressBarForm.Close();
            if (_verificationDocument != null)
            {
                lblDeclarantTxt.Text = _declarant?.Name;
                lblMeasureDeviceTxt.Text = _measureDevice?.MeasureDeviceType?.Name +
                                           " №" + _measureDevice?.SerialNumber +
                                           " " + _measureDevice?.MeasurmentRange;
                lblProducerTxt.Text = _measureDevice.MDProducer;
                lblVerificationProcTxt.Text = _measureDevice.VerificationProc;
                txtComment.Text = _verificationDocument.VerificationComment;
                // With no stored date the picker keeps its current value.
                if (_verificationDocument.Date.HasValue)
                    dtpDate.Value = _verificationDocument.Date.Value;
                // Selection works by matching against the "value" member set in InitComboBox.
                cmbVerificationResult.SelectedValue = _verificationDocument.VerificationPassing;
                
                _detailItems = _verificationDocument.DetailItems;
                dataGridView1.Rows.Clear();

                foreach (var detail in _detailItems)
                    dataGridView1.Rows.Add(
                        StampTypeStorage.GetName(detail.StampTypeId),
                        detail.Year,
                        detail.Quarter.GetDesc(),
                        detail.Begin,
                        detail.End,
                        detail.Count
                    );
                
                _verificationDevices = _verificationDocument.VerificationDevices;
                var verificationDeviceNames = "";
                var verificationDeviceDKP = "";

                // Uses the same name and DKP format as btnSelectVerificationDevices_Click, so
                // loaded and picked devices display alike.
                foreach (var verificationDevice in _verificationDevices)
                {
                    verificationDeviceNames += verificationDevice.Name + ", ";
                    verificationDeviceDKP += "." + verificationDevice.DKP;
                }

                lblVerificationDevicesTxt.Text = verificationDeviceNames;
                txtDKP.Text = verificationDeviceDKP;
                
            }
        }
        
        /// <summary>
        /// Creates the document when there is no id yet and keeps the returned id, else edits it.
        /// E.g. a new form with id 0 gets 42 from Create, so the next save calls Edit(42) and
        /// posting uses 42.
        /// </summary>
        private void Save(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            // Reset on every run so a previous success cannot leak into this one.
            _saveFlag = false;
            try
            {
                if (_verificationDocumentId <= 0)
                    _verificationDocumentId = _api.VerificationDocuments.Create(_verificationDocumentCreate);
                else
                    _api.VerificationDocuments.Edit(_verificationDocumentId, _verificationDocumentCreate);
                
                // Reached only when Create or Edit returned normally.
                _saveFlag = true;
            }
            catch (Exception e)
            {
                switch (e)
                {
                    case ServerException _:
                        MessageBox.Show(e.Message, "Ошибка подключения", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        break;

                    case AuthenticateException _:
                        MessageBox.Show(e.Message, "Ошибка авторизации", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        break;

                    case NotFoundException _:
                        MessageBox.Show(e.Message, "Ошибка запроса", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        break;

                    default:
                        MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A click while a load, save or posting is running is ignored. The checks below stop at
            // the first missing selection. Empty but non-null lists pass.
            if (!_bwSave.IsBusy && !_bwGet.IsBusy && !_bwVerify.IsBusy)
            {
                if (_declarant == null)
                    MessageBox.Show("Выберите заявителя", "Выбор данных", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                else if (_measureDevice == null)
                    MessageBox.Show("Выберите средство измерения", "Выбор данных", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                else if (_verificationDevices == null)
                    MessageBox.Show("Выберите средства поверки", "Выбор данных", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                else if (_detailItems == null)
                    MessageBox.Show("Выберите клейма", "Выбор данных", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                else
                {
                    // The snapshot is taken here because the worker thread must not read controls.
                    // The collections are copied into new lists, so later picks do not change the
                    // queued request.
                    _verificationDocumentCreate = new VerificationDocumentCreate()
                    {
                        Date = dtpDate.Value,
                        DeclarantId = _declarant.Id,
                        DKP = txtDKP.Text,
                        MeasureDeviceId = _measureDevice.Id,
                        VerificationComment = txtComment.Text,
                        VerificationPassing = (VerificationPassingEnum) cmbVerificationResult.SelectedValue,
                        DetailItems = new List<DetailItem>(_detailItems),
                        VerificationDevices = new List<VerificationDevice>(_verificationDevices)
                    };

                    _progressBarForm = new ProgressBarForm();
                    _progressBarForm.Show();
                    // The request object and the progress form are set before the worker starts,
                    // since Save and BwSaveRunWorkerCompleted read them.
                    _bwSave.RunWorkerAsync();
                }
            }
        }
        
        /// <summary>
        /// On failure Save has already shown the error, so only the progress form is closed.
        /// </summary>
        private void BwSaveRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _progressBarForm.Close();
            
            if (_saveFlag)
            {
                MessageBox.Show("Документ сформирован", "Запрос", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // Posting becomes possible once the document has a stored id.
                btnVerify.Enabled = true;
                Focus();
            }
        }

        /// <summary>
        /// Posts the document under the current id on the worker thread, with the same error
        /// handling as Get and Save.
        /// </summary>
        private void Verify(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                _api.VerificationDocuments.Verify(_verificationDocumentId);
                _verifyFlag = true;
            }
            catch (Exception e)
            {
                switch (e)
                {
                    case ServerException _:
                        MessageBox.Show(e.Message, "Ошибка подключения", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        break;

                    case AuthenticateException _:
                        MessageBox.Show(e.Message, "Ошибка авторизации", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        break;

                    case NotFoundException _:
                        MessageBox.Show(e.Message, "Ошибка запроса", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        break;

                    default:
                        MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
        }

        /// <summary>
        /// After a successful posting the whole editor closes.
        /// </summary>
        private void BwVerifyRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _progressBarForm.Close();
            
            if (_verifyFlag)
            {
                MessageBox.Show("Документ успешно проведен", "Успешный запрос", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                Close();
            }
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
                // Same busy guard as Save, so posting cannot overlap a load or a save that shares
                // the progress form field.
                if (!_bwVerify.IsBusy && !_bwGet.IsBusy && !_bwSave.IsBusy)
                {
                    _progressBarForm = new ProgressBarForm();
                    _progressBarForm.Show();
                    _bwVerify.RunWorkerAsync();
                }
        }
    }
}
