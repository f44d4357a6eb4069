/*
 * Searches verification devices by a text query, lets the user move results into a chosen list,
 * and hands that list back to the caller. btnSearch_Click builds a filter and runs the API search
 * on _bwSearch under a ProgressBarForm. Search stores the result and refills the upper grid
 * through Invoke, so the rows are changed on the UI thread. Добавить copies the selected result
 * rows into _chosen, matched by the hidden ID column and without duplicates, and Убрать removes
 * one; both rebuild the lower grid from _chosen. Продолжить publishes _chosen through
 * VerificationDevices and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ASUClient.Exceptions;
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;
using ASUClient.RestServices;
using ASUClient.RestServices.Interfaces;

namespace ASUClient.DirectoryForms
{
    public partial class VerificationDeviceSearchForm : MetroFramework.Forms.MetroForm
    {
        private readonly IAsuApi _api;
        private ProgressBarForm _progressBarForm;
        private readonly BackgroundWorker _bwSearch = new BackgroundWorker();
        /// <summary>
        /// Built on the UI thread before each search so the worker reads no controls.
        /// </summary>
        private VerificationDeviceFilter _filter;
        /// <summary>
        /// Last successful search result; the upper grid always mirrors it.
        /// </summary>
        private List<VerificationDevice> _verificationDevices;
        /// <summary>
        /// Chosen devices; the lower grid is rebuilt from it.
        /// </summary>
        private readonly List<VerificationDevice> _chosen;

        /// <summary>
        /// Stays null unless the form is closed with Продолжить.
        /// </summary>
        public IEnumerable<VerificationDevice> VerificationDevices { get; private set; }

        /// <summary>
        /// Starts with an empty chosen list.
        /// </summary>
        public VerificationDeviceSearchForm(bool visibleContinue, bool multiSelect)
            : this(visibleContinue, multiSelect, new List<VerificationDevice>())
        {
        }

        /// <summary>
        /// Opens with verificationDevices already chosen.
        /// </summary>
        public VerificationDeviceSearchForm(bool visibleContinue, bool multiSelect, List<VerificationDevice> verificationDevices)
        {
            InitializeComponent();
            _api = new AsuApi();
            _bwSearch.DoWork += Search;
            _bwSearch.RunWorkerCompleted += BwSearchRunWorkerCompleted;
            // With visibleContinue false there is no button that sets VerificationDevices, so it
            // stays null.
            btnContinue.Visible = visibleContinue;
            // Applies to the results grid only; the chosen grid is single-select.
            dataGridView1.MultiSelect = multiSelect;
            // The list is copied, so Add and Remove change only this form's list and not the
            // caller's; the device objects themselves are shared.
            _chosen = new List<VerificationDevice>(verificationDevices);
            ChosenGridFill();
        }

        /// <summary>
        /// Rows are added as ID, name, DKP, so cell 0 holds the Id that btnAdd_Click reads back.
        /// </summary>
        private void DataGridFill()
        {
            dataGridView1.Rows.Clear();
            foreach (var device in _verificationDevices)
                dataGridView1.Rows.Add(device.Id, device.Name, device.DKP);
        }

        private void ChosenGridFill()
        {
            dataGridView2.Rows.Clear();
            foreach (var device in _chosen)
                dataGridView2.Rows.Add(device.Id, device.Name, device.DKP);
        }

        private void Search(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // If Filter throws, the previous result and grid stay as they were.
                _verificationDevices = new List<VerificationDevice>(_api.VerificationDevices.Filter(_filter));
                dataGridView1.Invoke(new Action(DataGridFill));
            }
            catch (Exception e)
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
        }

        private void BwSearchRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _progressBarForm.Close();
            // A null list means no search has succeeded yet, so no message is shown; only an empty
            // result reports that nothing was found.
            if (_verificationDevices != null && _verificationDevices.Count == 0)
                MessageBox.Show("По запросу ничего не найдено!", "Запрос", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Brings focus back to this dialog after the progress form closes.
            Activate();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (_bwSearch.IsBusy)
                return;
            // A query of only spaces passes this check and is sent as is.
            if (string.IsNullOrEmpty(txtQuery.Text))
            {
                MessageBox.Show("Запрос не должен быть пустым", "Ошибка запроса", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            _filter = new VerificationDeviceFilter { Query = txtQuery.Text };
            _progressBarForm = new ProgressBarForm();
            _progressBarForm.Show(this);
            _bwSearch.RunWorkerAsync();
        }

        private static void ShowSelectData()
        {
            MessageBox.Show("Выберите данные", "Выбор данных", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedCells.Count == 0)
            {
                ShowSelectData();
                return;
            }
            // Each selected cell yields its row's Id, so a row can appear more than once. For
            // example, selecting the name and DKP cells of the row with Id 7 gives [7, 7], and
            // device 7 is still added once.
            var ids = dataGridView1.SelectedCells.Cast<DataGridViewCell>()
                .Select(c => (int)dataGridView1.Rows[c.RowIndex].Cells[0].Value)
                .ToList();
            // Devices already in _chosen, including ones passed to the constructor, are skipped by
            // comparing Id.
            foreach (var device in _verificationDevices.Where(d => ids.Contains(d.Id)))
                if (_chosen.All(c => c.Id != device.Id))
                    _chosen.Add(device);
            ChosenGridFill();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dataGridView2.SelectedCells.Count == 0)
            {
                ShowSelectData();
                return;
            }
            // Uses the row of the first selected cell; RemoveAll drops every chosen entry with
            // that Id.
            var id = (int)dataGridView2.Rows[dataGridView2.SelectedCells[0].RowIndex].Cells[0].Value;
            _chosen.RemoveAll(d => d.Id == id);
            ChosenGridFill();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // Closing through this button with nothing chosen is refused.
            if (_chosen.Count == 0)
            {
                ShowSelectData();
                return;
            }
            // Exposes the form's own list, so the caller gets the same instance that Add and
            // Remove changed.
            VerificationDevices = _chosen;
            Close();
        }
    }
}
