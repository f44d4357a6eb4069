using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ASUClient.Exceptions;
using ASUClient.RestModels.Documents;
using ASUClient.RestModels.Enums;
using ASUClient.RestServices;
using ASUClient.RestServices.Interfaces;
using ASUClient.Utils;

namespace ASUClient.RangeForms
{
    /// <summary>
    /// Stamp ranges of a document. Продолжить has the server check them, for allocation or for
    /// verification, and only ranges that all pass are handed back.
    /// </summary>
    public partial class RangeForm : MetroFramework.Forms.MetroForm
    {
        private ProgressBarForm _progressBarForm;
        private readonly BackgroundWorker _bwCheck = new BackgroundWorker();
        private readonly IAsuApi _api;
        private readonly bool _isAllocation;
        private readonly List<DetailItem> _items;
        private List<DetailItemCheck> _checks;

        /// <summary>
        /// Stays null until every range has passed the check.
        /// </summary>
        public List<DetailItem> DetailItems { get; private set; }

        /// <summary>
        /// The caller's list is kept, not copied. Add and Delete change it in place, even if the
        /// form is closed without passing the check.
        /// </summary>
        public RangeForm(bool isAllocation, List<DetailItem> detailItems)
        {
            InitializeComponent();
            // Signs in at once and blocks until done. Refused credentials or an unreachable server
            // throw from this constructor.
            _api = new AsuApi();
            _isAllocation = isAllocation;
            _items = detailItems;

            cmbStampType.DataSource = StampTypeStorage.StampTypes;
            cmbStampType.DisplayMember = "Name";
            cmbStampType.ValueMember = "Id";
            // Each entry is an anonymous object, so SelectedValue is the boxed QuarterEnum that
            // btnAdd_Click casts back.
            cmbQuarter.DataSource = Enum.GetValues(typeof(QuarterEnum))
                .Cast<QuarterEnum>()
                .Select(value => new { Description = value.GetDesc(), value })
                .ToList();
            cmbQuarter.DisplayMember = "Description";
            // Must match the anonymous property name "value" exactly, or the binding breaks.
            cmbQuarter.ValueMember = "value";
            txtYear.Text = DateTime.Now.Year.ToString();

            _bwCheck.DoWork += Check;
            _bwCheck.RunWorkerCompleted += BwCheckRunWorkerCompleted;
            DataGridFill();
        }

        private void DataGridFill()
        {
            dataGridView1.Rows.Clear();
            foreach (var detail in _items)
                dataGridView1.Rows.Add(
                    StampTypeStorage.GetName(detail.StampTypeId),
                    detail.Year,
                    detail.Quarter.GetDesc(),
                    detail.Begin,
                    detail.End,
                    detail.Count
                );
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only the order of begin and end is checked. Negative numbers and single-stamp ranges
            // (begin equal to end) pass.
            if (cmbStampType.SelectedValue == null
                || !int.TryParse(txtYear.Text, out var year)
                || !int.TryParse(txtBegin.Text, out var begin)
                || !int.TryParse(txtEnd.Text, out var end)
                || end < begin)
            {
                MessageBox.Show("Укажите тип клейма, год, начало и конец диапазона; конец не меньше начала",
                    "Ввод данных", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Count is inclusive: 101 to 150 gives 50. The subtraction is unchecked, so a span
            // wider than int can hold wraps.
            _items.Add(new DetailItem
            {
                StampTypeId = (int) cmbStampType.SelectedValue,
                Year = year,
                Quarter = (QuarterEnum) cmbQuarter.SelectedValue,
                Begin = begin,
                End = end,
                Count = end - begin + 1
            });
            DataGridFill();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedCells.Count == 0)
            {
                MessageBox.Show("Выберите данные", "Выбор данных", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Row index equals list index only because DataGridFill rebuilds every row in _items
            // order.
            _items.RemoveAt(dataGridView1.SelectedCells[0].RowIndex);
            DataGridFill();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // A second RunWorkerAsync while busy would throw, so extra clicks are ignored.
            if (_bwCheck.IsBusy)
                return;
            if (_items.Count == 0)
            {
                MessageBox.Show("Добавьте диапазон клейм", "Выбор данных", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // Cleared so that a failed run is not mistaken for the result of an earlier one.
            _checks = null;
            _progressBarForm = new ProgressBarForm();
            _progressBarForm.Show(this);
            _bwCheck.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. Errors are reported here and swallowed, so the completed
        /// handler sees only a null _checks. AuthorizeException falls to the default case.
        /// </summary>
        private void Check(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // ToList runs inside the try, so an error raised while the result is enumerated is
                // reported here too.
                _checks = (_isAllocation
                    ? _api.Stamps.CheckForAllocation(_items)
                    : _api.Stamps.CheckForVerification(_items)).ToList();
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

        private void BwCheckRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closed in every outcome, including failure.
            _progressBarForm.Close();
            // Null means the request failed and was already reported. The form stays open for
            // another try.
            if (_checks == null)
                return;

            // All ranges must pass. One failure keeps DetailItems null.
            var failed = _checks.Where(check => !check.IsCheck).ToList();
            if (failed.Count == 0)
            {
                // Hands back the same list instance the caller passed in.
                DetailItems = _items;
                Close();
                return;
            }

            // One line per failed range: type name, year, quarter, begin-end, then the state the
            // server gave.
            var message = string.Join(Environment.NewLine, failed.Select(check =>
                StampTypeStorage.GetName(check.StampTypeId) + " " + check.Year + " (" + check.Quarter.GetDesc() + "): " +
                check.Begin + "-" + check.End + " — " + check.StampState.GetDesc()));
            MessageBox.Show(message, "Клейма не прошли проверку", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Returns focus to the form so the ranges can be corrected.
            Focus();
        }
    }
}
