/*
 * Lets the user search measuring devices by a text query and choose one. The search button copies
 * the query into a filter, opens a progress form and runs a background worker. The worker loads
 * matching devices from the API and refills the grid through the UI thread. When the worker
 * completes, the progress form closes and an empty result is reported. Продолжить reads the hidden
 * ID of the selected row, looks that device up in the stored list and returns it through
 * MeasureDevice.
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
    public partial class MeasureDeviceSearchForm : MetroFramework.Forms.MetroForm
    {
        private readonly IAsuApi _api;
        private ProgressBarForm _progressBarForm;
        private readonly BackgroundWorker _bwSearch = new BackgroundWorker();
        private MeasureDeviceFilter _filter;
        /// <summary>
        /// Last successful search result; the grid always mirrors it.
        /// </summary>
        private List<MeasureDevice> _measureDevices;

        /// <summary>
        /// Stays null unless the form is closed with Продолжить.
        /// </summary>
        public MeasureDevice MeasureDevice { get; private set; }

        /// <summary>
        /// Passing false hides Продолжить, which leaves MeasureDevice null for the life of the
        /// form.
        /// </summary>
        public MeasureDeviceSearchForm(bool visibleContinue)
        {
            InitializeComponent();
            _api = new AsuApi();
            _bwSearch.DoWork += Search;
            _bwSearch.RunWorkerCompleted += BwSearchRunWorkerCompleted;
            btnContinue.Visible = visibleContinue;
        }

        private void DataGridFill()
        {
            // Clearing before adding keeps the rows equal to _measureDevices. The values are given
            // in column order: ID, type, serial number, range, producer.
            dataGridView1.Rows.Clear();
            foreach (var device in _measureDevices)
                dataGridView1.Rows.Add(device.Id, device.MeasureDeviceType?.Name, device.SerialNumber,
                    device.MeasurmentRange, device.MDProducer);
        }

        private void Search(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // Assignment happens only once Filter has returned, so after a failure the old
                // list and rows stay.
                _measureDevices = new List<MeasureDevice>(_api.MeasureDevices.Filter(_filter));
                // The grid is filled on the UI thread through Invoke. Because Invoke is
                // synchronous, the rows exist before RunWorkerCompleted fires.
                dataGridView1.Invoke(new Action(DataGridFill));
            }
            catch (Exception e)
            {
                // Exceptions never escape the worker, because they all end here. The dialog
                // caption and icon are chosen by exception type.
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
            // This handler runs on the UI thread after Search returns, whether or not the search
            // succeeded.
            _progressBarForm.Close();
            // The null check skips the message until a search has first succeeded. An empty list
            // means nothing matched.
            if (_measureDevices != null && _measureDevices.Count == 0)
                MessageBox.Show("По запросу ничего не найдено!", "Запрос", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Activate();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A BackgroundWorker throws if started while busy, so repeat clicks mid-search do
            // nothing.
            if (_bwSearch.IsBusy)
                return;
            // Whitespace-only text is not rejected here and is sent as the query.
            if (string.IsNullOrEmpty(txtQuery.Text))
            {
                MessageBox.Show("Запрос не должен быть пустым", "Ошибка запроса", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The filter is built before the worker starts, so Search reads this value and not the
            // control.
            _filter = new MeasureDeviceFilter { Query = txtQuery.Text };
            _progressBarForm = new ProgressBarForm();
            _progressBarForm.Show(this);
            _bwSearch.RunWorkerAsync();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedCells.Count == 0)
            {
                MessageBox.Show("Выберите данные", "Выбор данных", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The hidden first column holds the Id, unboxed by this cast. MultiSelect is off, so
            // the first selected cell gives the row.
            var id = (int)dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value;
            // First always finds the device, since every grid row came from this list.
            MeasureDevice = _measureDevices.First(d => d.Id == id);
            Close();
        }
    }
}
