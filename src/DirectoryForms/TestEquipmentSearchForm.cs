/*
 * Searches test equipment records through the API, lists them in a grid, and lets the user delete,
 * create or edit the selected one. Search and delete each run on a BackgroundWorker that reads a
 * field set on the UI thread just before it starts (_filter or _selectedId). The completion
 * handlers then read the results the worker left in _testEquipments or _deleteFlag. Each operation
 * opens a ProgressBarForm, which the matching completion handler closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ASUClient.Exceptions;
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;
using ASUClient.RestServices;
using ASUClient.RestServices.Interfaces;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace ASUClient.DirectoryForms;

public class TestEquipmentSearchForm : MetroForm
{
	private readonly IAsuApi _api;

	/// <summary>
	/// Replaced each time a search or delete starts. The completion handler closes whichever
	/// instance is current at that moment.
	/// </summary>
	private ProgressBarForm _progressBarForm;

	/// <summary>
	/// Set by Delete on the worker thread and read by BwDeleteRunWorkerCompleted. It is true only
	/// when the API call returned without throwing.
	/// </summary>
	private bool _deleteFlag;

	/// <summary>
	/// Stays null until a search succeeds. A search that throws leaves the previous result in
	/// place.
	/// </summary>
	private IEnumerable<TestEquipment> _testEquipments;

	/// <summary>
	/// Passed to Control.Invoke so that the grid is filled on the UI thread.
	/// </summary>
	private readonly Action _fillingDataGridView;

	private readonly BackgroundWorker _bwSearch = new BackgroundWorker();

	private readonly BackgroundWorker _bwDelete = new BackgroundWorker();

	private TestEquipmentFilter _filter;

	private int _selectedId;

	private GroupBox groupBox1;

	private DataGridView dataGridView1;

	private TableLayoutPanel tableLayoutPanel2;

	private MetroButton btnCreate;

	private MetroButton btnEdit;

	private MetroButton btnDelete;

	private MetroButton btnContinue;

	private TableLayoutPanel tableLayoutPanel1;

	private MetroTextBox txtQuery;

	private MetroButton btnSearch;

	private DataGridViewTextBoxColumn TestEquipId;

	private DataGridViewTextBoxColumn TestEquipNumber;

	private DataGridViewTextBoxColumn TestEquipName;

	private DataGridViewTextBoxColumn TestEquipModel;

	private IContainer components;

	public TestEquipmentSearchForm(bool visibleContinue)
	{
		InitializeComponent();
		_api = new AsuApi();
		_fillingDataGridView = DataGridFill;
		_bwSearch.DoWork += Search;
		_bwSearch.RunWorkerCompleted += BwSearchRunWorkerCompleted;
		_bwDelete.DoWork += Delete;
		_bwDelete.RunWorkerCompleted += BwDeleteRunWorkerCompleted;
		// This must come after InitializeComponent, which sets the button to hidden.
		btnContinue.Visible = visibleContinue;
	}

	/// <summary>
	/// Column 0 is the hidden ID column, and btnEdit and btnDelete read the record Id back from it.
	/// </summary>
	private void DataGridFill()
	{
		dataGridView1.Rows.Clear();
		foreach (TestEquipment testEquipment in _testEquipments)
		{
			dataGridView1.Rows.Add(testEquipment.Id, testEquipment.WorkNumber, testEquipment.Name, testEquipment.Model);
		}
	}

	/// <summary>
	/// Runs on the worker thread. Invoke blocks until DataGridFill has finished, so the grid is
	/// already filled when BwSearchRunWorkerCompleted runs. Exceptions are shown by type and not
	/// rethrown.
	/// </summary>
	private void Search(object sender, DoWorkEventArgs doWorkEventArgs)
	{
		try
		{
			_testEquipments = _api.TestEquipments.Filter(_filter);
			if (dataGridView1.InvokeRequired)
			{
				dataGridView1.Invoke(_fillingDataGridView);
			}
		}
		catch (Exception e)
		{
			if (e is ServerException)
			{
				MessageBox.Show(e.Message, "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (e is NotFoundException)
			{
				MessageBox.Show(e.Message, "Not found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (e is AuthorizeException)
			{
				MessageBox.Show(e.Message, "Ошибка авторизации", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}

	private void Delete(object sender, DoWorkEventArgs doWorkEventArgs)
	{
		// Resetting the flag first keeps an earlier successful delete from being reported after a
		// failed one.
		_deleteFlag = false;
		try
		{
			_api.TestEquipments.Delete(_selectedId);
			_deleteFlag = true;
		}
		catch (Exception e)
		{
			if (e is ServerException)
			{
				MessageBox.Show(e.Message, "Ошибка подключения", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (e is NotFoundException)
			{
				MessageBox.Show(e.Message, "Not found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (e is AuthorizeException)
			{
				MessageBox.Show(e.Message, "Ошибка авторизации", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}

	/// <summary>
	/// After a successful delete, the handler reruns the last search with the unchanged _filter to
	/// refresh the grid. On failure, Delete has already shown the error.
	/// </summary>
	private void BwDeleteRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		_progressBarForm.Close();
		if (_deleteFlag)
		{
			MessageBox.Show("Данные успешно удалены", "Удаление", MessageBoxButtons.OK);
			if (!_bwSearch.IsBusy)
			{
				_progressBarForm = new ProgressBarForm();
				_progressBarForm.Show();
				_bwSearch.RunWorkerAsync();
			}
			FocusMe();
		}
	}

	private void BwSearchRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		_progressBarForm.Close();
		if (_testEquipments != null)
		{
			// The result is copied into a list so it can be counted. An empty result shows a
			// message, while a null result (no successful search yet) shows none.
			List<TestEquipment> list = new List<TestEquipment>(_testEquipments);
			if (list.Count == 0)
			{
				MessageBox.Show("По запросу ничего не найдено!", "Запрос", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		FocusMe();
	}

	private void FocusMe()
	{
		Activate();
		Focus();
	}

	private void btnSearch_Click(object sender, EventArgs e)
	{
		// A click while a search or a delete is running is ignored, so _filter is never replaced
		// mid-request and the running worker keeps its progress form.
		if (!_bwSearch.IsBusy && !_bwDelete.IsBusy)
		{
			string text = txtQuery.Text;
			if (string.IsNullOrEmpty(text))
			{
				MessageBox.Show("Запрос не должен быть пустым", "Ошибка запроса", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			_filter = new TestEquipmentFilter
			{
				Query = text
			};
			_progressBarForm = new ProgressBarForm();
			_progressBarForm.Show(this);
			_bwSearch.RunWorkerAsync();
		}
	}

	private void btnDelete_Click(object sender, EventArgs e)
	{
		if (!_bwDelete.IsBusy && !_bwSearch.IsBusy)
		{
			if (dataGridView1.SelectedCells.Count == 0)
			{
				MessageBox.Show("Выберите данные", "Выбор данных", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (MessageBox.Show("Удалить данные?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			// MultiSelect is off, so the first selected cell gives the chosen row. The id is
			// stored before the worker starts because Delete reads it on the other thread.
			_selectedId = (int)dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value;
			_progressBarForm = new ProgressBarForm();
			_progressBarForm.Show(this);
			_bwDelete.RunWorkerAsync();
		}
	}

	private void btnCreate_Click(object sender, EventArgs e)
	{
		new TestEquipmentEditForm().ShowDialog(this);
	}

	private void btnEdit_Click(object sender, EventArgs e)
	{
		if (dataGridView1.SelectedCells.Count == 0)
		{
			MessageBox.Show("Выберите данные", "Выбор данных", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// Uses the same row lookup as btnDelete_Click, but the modal edit dialog runs without a
		// worker.
		int id = (int)dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value;
		new TestEquipmentEditForm(id).ShowDialog(this);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The buttons occupy columns 0, 2, 4 and 6 of a seven-column panel, which leaves an empty
	/// column between each pair.
	/// </summary>
	private void InitializeComponent()
	{
		groupBox1 = new System.Windows.Forms.GroupBox();
		dataGridView1 = new System.Windows.Forms.DataGridView();
		TestEquipId = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TestEquipNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TestEquipName = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TestEquipModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
		tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
		btnCreate = new MetroFramework.Controls.MetroButton();
		btnEdit = new MetroFramework.Controls.MetroButton();
		btnDelete = new MetroFramework.Controls.MetroButton();
		btnContinue = new MetroFramework.Controls.MetroButton();
		tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		txtQuery = new MetroFramework.Controls.MetroTextBox();
		btnSearch = new MetroFramework.Controls.MetroButton();
		groupBox1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
		tableLayoutPanel2.SuspendLayout();
		tableLayoutPanel1.SuspendLayout();
		this.SuspendLayout();
		groupBox1.Controls.Add(dataGridView1);
		groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
		groupBox1.Location = new System.Drawing.Point(20, 95);
		groupBox1.Name = "groupBox1";
		groupBox1.Size = new System.Drawing.Size(760, 304);
		groupBox1.TabIndex = 11;
		groupBox1.TabStop = false;
		dataGridView1.AllowUserToAddRows = false;
		dataGridView1.AllowUserToDeleteRows = false;
		dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { TestEquipId, TestEquipNumber, TestEquipName, TestEquipModel });
		dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
		dataGridView1.GridColor = System.Drawing.Color.White;
		dataGridView1.Location = new System.Drawing.Point(3, 16);
		dataGridView1.MultiSelect = false;
		dataGridView1.Name = "dataGridView1";
		dataGridView1.ReadOnly = true;
		dataGridView1.Size = new System.Drawing.Size(754, 285);
		dataGridView1.TabIndex = 0;
		TestEquipId.HeaderText = "ID";
		TestEquipId.Name = "TestEquipId";
		TestEquipId.ReadOnly = true;
		TestEquipId.Visible = false;
		TestEquipNumber.HeaderText = "Номер";
		TestEquipNumber.Name = "TestEquipNumber";
		TestEquipNumber.ReadOnly = true;
		TestEquipName.HeaderText = "Наименование";
		TestEquipName.Name = "TestEquipName";
		TestEquipName.ReadOnly = true;
		TestEquipModel.HeaderText = "Модель";
		TestEquipModel.Name = "TestEquipModel";
		TestEquipModel.ReadOnly = true;
		tableLayoutPanel2.ColumnCount = 7;
		tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14f));
		tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14f));
		tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14f));
		tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14f));
		tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14f));
		tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14f));
		tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14f));
		tableLayoutPanel2.Controls.Add(btnCreate, 0, 0);
		tableLayoutPanel2.Controls.Add(btnEdit, 2, 0);
		tableLayoutPanel2.Controls.Add(btnDelete, 4, 0);
		tableLayoutPanel2.Controls.Add(btnContinue, 6, 0);
		tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
		tableLayoutPanel2.Location = new System.Drawing.Point(20, 399);
		tableLayoutPanel2.Name = "tableLayoutPanel2";
		tableLayoutPanel2.RowCount = 1;
		tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
		tableLayoutPanel2.Size = new System.Drawing.Size(760, 31);
		tableLayoutPanel2.TabIndex = 10;
		btnCreate.Dock = System.Windows.Forms.DockStyle.Fill;
		btnCreate.Location = new System.Drawing.Point(3, 3);
		btnCreate.Name = "btnCreate";
		btnCreate.Size = new System.Drawing.Size(102, 25);
		btnCreate.TabIndex = 1;
		btnCreate.Text = "Добавить";
		btnCreate.UseSelectable = true;
		btnCreate.Click += new System.EventHandler(btnCreate_Click);
		btnEdit.Dock = System.Windows.Forms.DockStyle.Fill;
		btnEdit.Location = new System.Drawing.Point(219, 3);
		btnEdit.Name = "btnEdit";
		btnEdit.Size = new System.Drawing.Size(102, 25);
		btnEdit.TabIndex = 2;
		btnEdit.Text = "Изменить";
		btnEdit.UseSelectable = true;
		btnEdit.Click += new System.EventHandler(btnEdit_Click);
		btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
		btnDelete.Location = new System.Drawing.Point(435, 3);
		btnDelete.Name = "btnDelete";
		btnDelete.Size = new System.Drawing.Size(102, 25);
		btnDelete.TabIndex = 3;
		btnDelete.Text = "Удалить";
		btnDelete.UseSelectable = true;
		btnDelete.Click += new System.EventHandler(btnDelete_Click);
		btnContinue.Dock = System.Windows.Forms.DockStyle.Fill;
		btnContinue.Location = new System.Drawing.Point(651, 3);
		btnContinue.Name = "btnContinue";
		btnContinue.Size = new System.Drawing.Size(106, 25);
		btnContinue.TabIndex = 4;
		btnContinue.Text = "Продолжить";
		btnContinue.UseSelectable = true;
		btnContinue.Visible = false;
		tableLayoutPanel1.ColumnCount = 2;
		tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90f));
		tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10f));
		tableLayoutPanel1.Controls.Add(txtQuery, 0, 0);
		tableLayoutPanel1.Controls.Add(btnSearch, 1, 0);
		tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
		tableLayoutPanel1.Location = new System.Drawing.Point(20, 60);
		tableLayoutPanel1.Name = "tableLayoutPanel1";
		tableLayoutPanel1.RowCount = 1;
		tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
		tableLayoutPanel1.Size = new System.Drawing.Size(760, 35);
		tableLayoutPanel1.TabIndex = 9;
		txtQuery.CustomButton.Image = null;
		txtQuery.CustomButton.Location = new System.Drawing.Point(650, 1);
		txtQuery.CustomButton.Name = "";
		txtQuery.CustomButton.Size = new System.Drawing.Size(27, 27);
		txtQuery.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
		txtQuery.CustomButton.TabIndex = 1;
		txtQuery.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
		txtQuery.CustomButton.UseSelectable = true;
		txtQuery.CustomButton.Visible = false;
		txtQuery.Dock = System.Windows.Forms.DockStyle.Fill;
		txtQuery.Lines = new string[0];
		txtQuery.Location = new System.Drawing.Point(3, 3);
		txtQuery.MaxLength = 32767;
		txtQuery.Name = "txtQuery";
		txtQuery.PasswordChar = '\0';
		txtQuery.ScrollBars = System.Windows.Forms.ScrollBars.None;
		txtQuery.SelectedText = "";
		txtQuery.SelectionLength = 0;
		txtQuery.SelectionStart = 0;
		txtQuery.ShortcutsEnabled = true;
		txtQuery.Size = new System.Drawing.Size(678, 29);
		txtQuery.TabIndex = 0;
		txtQuery.UseSelectable = true;
		txtQuery.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
		txtQuery.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
		btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
		btnSearch.Location = new System.Drawing.Point(687, 3);
		btnSearch.Name = "btnSearch";
		btnSearch.Size = new System.Drawing.Size(70, 29);
		btnSearch.TabIndex = 1;
		btnSearch.Text = "Поиск";
		btnSearch.UseSelectable = true;
		btnSearch.Click += new System.EventHandler(btnSearch_Click);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(800, 450);
		this.Controls.Add(groupBox1);
		this.Controls.Add(tableLayoutPanel2);
		this.Controls.Add(tableLayoutPanel1);
		this.Name = "TestEquipmentSearchForm";
		this.Style = MetroFramework.MetroColorStyle.Blue;
		this.Text = "Испытательное оборудование";
		this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		groupBox1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
		tableLayoutPanel2.ResumeLayout(false);
		tableLayoutPanel1.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
