namespace ASUClient.RequestDocForms
{
    partial class VerificationDocEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDate = new MetroFramework.Controls.MetroLabel();
            this.lblDeclarant = new MetroFramework.Controls.MetroLabel();
            this.lblMeasureDevice = new MetroFramework.Controls.MetroLabel();
            this.lblProducer = new MetroFramework.Controls.MetroLabel();
            this.lblVerificationProc = new MetroFramework.Controls.MetroLabel();
            this.lblVerificationDevices = new MetroFramework.Controls.MetroLabel();
            this.lblDKP = new MetroFramework.Controls.MetroLabel();
            this.lblComment = new MetroFramework.Controls.MetroLabel();
            this.lblVerificationResult = new MetroFramework.Controls.MetroLabel();
            this.lblFile = new MetroFramework.Controls.MetroLabel();
            this.lblStamps = new MetroFramework.Controls.MetroLabel();
            this.dtpDate = new MetroFramework.Controls.MetroDateTime();
            this.btnSelectDeclarant = new MetroFramework.Controls.MetroButton();
            this.btnSelectMeasureDevice = new MetroFramework.Controls.MetroButton();
            this.lblProducerTxt = new MetroFramework.Controls.MetroLabel();
            this.lblVerificationProcTxt = new MetroFramework.Controls.MetroLabel();
            this.btnSelectVerificationDevices = new MetroFramework.Controls.MetroButton();
            this.txtDKP = new MetroFramework.Controls.MetroTextBox();
            this.txtComment = new MetroFramework.Controls.MetroTextBox();
            this.cmbVerificationResult = new MetroFramework.Controls.MetroComboBox();
            this.btnSelectFile = new MetroFramework.Controls.MetroButton();
            this.btnSelectStamps = new MetroFramework.Controls.MetroButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.StampTypeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YearCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuarterCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDeclarantTxt = new MetroFramework.Controls.MetroLabel();
            this.lblMeasureDeviceTxt = new MetroFramework.Controls.MetroLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.btnVerify = new MetroFramework.Controls.MetroButton();
            this.lblVerificationDevicesTxt = new MetroFramework.Controls.MetroLabel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDeclarant, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMeasureDevice, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblProducer, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblVerificationProc, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblVerificationDevices, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDKP, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblComment, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblVerificationResult, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblFile, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblStamps, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.dtpDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectDeclarant, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectMeasureDevice, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblProducerTxt, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblVerificationProcTxt, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectVerificationDevices, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtDKP, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtComment, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cmbVerificationResult, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectFile, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectStamps, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.dataGridView1, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblDeclarantTxt, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMeasureDeviceTxt, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblVerificationDevicesTxt, 2, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(903, 450);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(3, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(37, 19);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Дата";
            // 
            // lblDeclarant
            // 
            this.lblDeclarant.AutoSize = true;
            this.lblDeclarant.Location = new System.Drawing.Point(3, 31);
            this.lblDeclarant.Name = "lblDeclarant";
            this.lblDeclarant.Size = new System.Drawing.Size(71, 19);
            this.lblDeclarant.TabIndex = 1;
            this.lblDeclarant.Text = "Заявитель";
            // 
            // lblMeasureDevice
            // 
            this.lblMeasureDevice.AutoSize = true;
            this.lblMeasureDevice.Location = new System.Drawing.Point(3, 62);
            this.lblMeasureDevice.Name = "lblMeasureDevice";
            this.lblMeasureDevice.Size = new System.Drawing.Size(138, 19);
            this.lblMeasureDevice.TabIndex = 2;
            this.lblMeasureDevice.Text = "Средство измерения";
            // 
            // lblProducer
            // 
            this.lblProducer.AutoSize = true;
            this.lblProducer.Location = new System.Drawing.Point(3, 93);
            this.lblProducer.Name = "lblProducer";
            this.lblProducer.Size = new System.Drawing.Size(114, 19);
            this.lblProducer.TabIndex = 3;
            this.lblProducer.Text = "Изготовитель СИ";
            // 
            // lblVerificationProc
            // 
            this.lblVerificationProc.AutoSize = true;
            this.lblVerificationProc.Location = new System.Drawing.Point(3, 124);
            this.lblVerificationProc.Name = "lblVerificationProc";
            this.lblVerificationProc.Size = new System.Drawing.Size(125, 19);
            this.lblVerificationProc.TabIndex = 4;
            this.lblVerificationProc.Text = "Методика поверки";
            // 
            // lblVerificationDevices
            // 
            this.lblVerificationDevices.AutoSize = true;
            this.lblVerificationDevices.Location = new System.Drawing.Point(3, 155);
            this.lblVerificationDevices.Name = "lblVerificationDevices";
            this.lblVerificationDevices.Size = new System.Drawing.Size(121, 19);
            this.lblVerificationDevices.TabIndex = 5;
            this.lblVerificationDevices.Text = "Средства поверки";
            // 
            // lblDKP
            // 
            this.lblDKP.AutoSize = true;
            this.lblDKP.Location = new System.Drawing.Point(3, 186);
            this.lblDKP.Name = "lblDKP";
            this.lblDKP.Size = new System.Drawing.Size(34, 19);
            this.lblDKP.TabIndex = 6;
            this.lblDKP.Text = "ДКП";
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(3, 217);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(93, 19);
            this.lblComment.TabIndex = 7;
            this.lblComment.Text = "Комментарий";
            // 
            // lblVerificationResult
            // 
            this.lblVerificationResult.AutoSize = true;
            this.lblVerificationResult.Location = new System.Drawing.Point(3, 248);
            this.lblVerificationResult.Name = "lblVerificationResult";
            this.lblVerificationResult.Size = new System.Drawing.Size(120, 19);
            this.lblVerificationResult.TabIndex = 8;
            this.lblVerificationResult.Text = "Результат поверки";
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(3, 279);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(126, 19);
            this.lblFile.TabIndex = 9;
            this.lblFile.Text = "Прикрепить файлы";
            // 
            // lblStamps
            // 
            this.lblStamps.AutoSize = true;
            this.lblStamps.Location = new System.Drawing.Point(3, 310);
            this.lblStamps.Name = "lblStamps";
            this.lblStamps.Size = new System.Drawing.Size(54, 19);
            this.lblStamps.TabIndex = 10;
            this.lblStamps.Text = "Клейма";
            // 
            // dtpDate
            // 
            this.dtpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDate.Location = new System.Drawing.Point(183, 3);
            this.dtpDate.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(129, 29);
            this.dtpDate.TabIndex = 12;
            // 
            // btnSelectDeclarant
            // 
            this.btnSelectDeclarant.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelectDeclarant.Location = new System.Drawing.Point(183, 34);
            this.btnSelectDeclarant.Name = "btnSelectDeclarant";
            this.btnSelectDeclarant.Size = new System.Drawing.Size(75, 25);
            this.btnSelectDeclarant.TabIndex = 13;
            this.btnSelectDeclarant.Text = "Выбрать";
            this.btnSelectDeclarant.UseSelectable = true;
            this.btnSelectDeclarant.Click += new System.EventHandler(this.btnSelectDeclarant_Click);
            // 
            // btnSelectMeasureDevice
            // 
            this.btnSelectMeasureDevice.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelectMeasureDevice.Location = new System.Drawing.Point(183, 65);
            this.btnSelectMeasureDevice.Name = "btnSelectMeasureDevice";
            this.btnSelectMeasureDevice.Size = new System.Drawing.Size(75, 25);
            this.btnSelectMeasureDevice.TabIndex = 14;
            this.btnSelectMeasureDevice.Text = "Выбрать";
            this.btnSelectMeasureDevice.UseSelectable = true;
            this.btnSelectMeasureDevice.Click += new System.EventHandler(this.btnSelectMeasureDevice_Click);
            // 
            // lblProducerTxt
            // 
            this.lblProducerTxt.AutoSize = true;
            this.lblProducerTxt.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblProducerTxt.Location = new System.Drawing.Point(183, 93);
            this.lblProducerTxt.Name = "lblProducerTxt";
            this.lblProducerTxt.Size = new System.Drawing.Size(0, 31);
            this.lblProducerTxt.TabIndex = 15;
            // 
            // lblVerificationProcTxt
            // 
            this.lblVerificationProcTxt.AutoSize = true;
            this.lblVerificationProcTxt.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblVerificationProcTxt.Location = new System.Drawing.Point(183, 124);
            this.lblVerificationProcTxt.Name = "lblVerificationProcTxt";
            this.lblVerificationProcTxt.Size = new System.Drawing.Size(0, 31);
            this.lblVerificationProcTxt.TabIndex = 16;
            // 
            // btnSelectVerificationDevices
            // 
            this.btnSelectVerificationDevices.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelectVerificationDevices.Location = new System.Drawing.Point(183, 158);
            this.btnSelectVerificationDevices.Name = "btnSelectVerificationDevices";
            this.btnSelectVerificationDevices.Size = new System.Drawing.Size(75, 25);
            this.btnSelectVerificationDevices.TabIndex = 17;
            this.btnSelectVerificationDevices.Text = "Выбрать";
            this.btnSelectVerificationDevices.UseSelectable = true;
            this.btnSelectVerificationDevices.Click += new System.EventHandler(this.btnSelectVerificationDevices_Click);
            // 
            // txtDKP
            // 
            // 
            // 
            // 
            this.txtDKP.CustomButton.Image = null;
            this.txtDKP.CustomButton.Location = new System.Drawing.Point(105, 1);
            this.txtDKP.CustomButton.Name = "";
            this.txtDKP.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtDKP.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtDKP.CustomButton.TabIndex = 1;
            this.txtDKP.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtDKP.CustomButton.UseSelectable = true;
            this.txtDKP.CustomButton.Visible = false;
            this.txtDKP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDKP.Lines = new string[0];
            this.txtDKP.Location = new System.Drawing.Point(183, 189);
            this.txtDKP.MaxLength = 32767;
            this.txtDKP.Name = "txtDKP";
            this.txtDKP.PasswordChar = '\0';
            this.txtDKP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDKP.SelectedText = "";
            this.txtDKP.SelectionLength = 0;
            this.txtDKP.SelectionStart = 0;
            this.txtDKP.ShortcutsEnabled = true;
            this.txtDKP.Size = new System.Drawing.Size(129, 25);
            this.txtDKP.TabIndex = 18;
            this.txtDKP.UseSelectable = true;
            this.txtDKP.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtDKP.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtComment
            // 
            // 
            // 
            // 
            this.txtComment.CustomButton.Image = null;
            this.txtComment.CustomButton.Location = new System.Drawing.Point(105, 1);
            this.txtComment.CustomButton.Name = "";
            this.txtComment.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtComment.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtComment.CustomButton.TabIndex = 1;
            this.txtComment.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtComment.CustomButton.UseSelectable = true;
            this.txtComment.CustomButton.Visible = false;
            this.txtComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtComment.Lines = new string[0];
            this.txtComment.Location = new System.Drawing.Point(183, 220);
            this.txtComment.MaxLength = 32767;
            this.txtComment.Name = "txtComment";
            this.txtComment.PasswordChar = '\0';
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtComment.SelectedText = "";
            this.txtComment.SelectionLength = 0;
            this.txtComment.SelectionStart = 0;
            this.txtComment.ShortcutsEnabled = true;
            this.txtComment.Size = new System.Drawing.Size(129, 25);
            this.txtComment.TabIndex = 19;
            this.txtComment.UseSelectable = true;
            this.txtComment.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtComment.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cmbVerificationResult
            // 
            this.cmbVerificationResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbVerificationResult.FormattingEnabled = true;
            this.cmbVerificationResult.ItemHeight = 23;
            this.cmbVerificationResult.Location = new System.Drawing.Point(183, 251);
            this.cmbVerificationResult.Name = "cmbVerificationResult";
            this.cmbVerificationResult.Size = new System.Drawing.Size(129, 29);
            this.cmbVerificationResult.TabIndex = 20;
            this.cmbVerificationResult.UseSelectable = true;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelectFile.Location = new System.Drawing.Point(183, 282);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(75, 25);
            this.btnSelectFile.TabIndex = 21;
            this.btnSelectFile.Text = "Выбрать";
            this.btnSelectFile.UseSelectable = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // btnSelectStamps
            // 
            this.btnSelectStamps.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelectStamps.Location = new System.Drawing.Point(183, 313);
            this.btnSelectStamps.Name = "btnSelectStamps";
            this.btnSelectStamps.Size = new System.Drawing.Size(75, 25);
            this.btnSelectStamps.TabIndex = 22;
            this.btnSelectStamps.Text = "Выбрать";
            this.btnSelectStamps.UseSelectable = true;
            this.btnSelectStamps.Click += new System.EventHandler(this.btnSelectStamps_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StampTypeCol,
            this.YearCol,
            this.QuarterCol,
            this.BeginCol,
            this.EndCol,
            this.CountCol});
            this.tableLayoutPanel1.SetColumnSpan(this.dataGridView1, 2);
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(183, 344);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(717, 103);
            this.dataGridView1.TabIndex = 23;
            // 
            // StampTypeCol
            // 
            this.StampTypeCol.HeaderText = "Тип";
            this.StampTypeCol.Name = "StampTypeCol";
            this.StampTypeCol.ReadOnly = true;
            this.StampTypeCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StampTypeCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // YearCol
            // 
            this.YearCol.HeaderText = "Год";
            this.YearCol.Name = "YearCol";
            this.YearCol.ReadOnly = true;
            // 
            // QuarterCol
            // 
            this.QuarterCol.HeaderText = "Квартал";
            this.QuarterCol.Name = "QuarterCol";
            this.QuarterCol.ReadOnly = true;
            // 
            // BeginCol
            // 
            this.BeginCol.HeaderText = "Начало";
            this.BeginCol.Name = "BeginCol";
            this.BeginCol.ReadOnly = true;
            // 
            // EndCol
            // 
            this.EndCol.HeaderText = "Конец";
            this.EndCol.Name = "EndCol";
            this.EndCol.ReadOnly = true;
            // 
            // CountCol
            // 
            this.CountCol.HeaderText = "Кол-во";
            this.CountCol.Name = "CountCol";
            this.CountCol.ReadOnly = true;
            // 
            // lblDeclarantTxt
            // 
            this.lblDeclarantTxt.AutoSize = true;
            this.lblDeclarantTxt.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDeclarantTxt.Location = new System.Drawing.Point(318, 31);
            this.lblDeclarantTxt.Name = "lblDeclarantTxt";
            this.lblDeclarantTxt.Size = new System.Drawing.Size(0, 31);
            this.lblDeclarantTxt.TabIndex = 24;
            // 
            // lblMeasureDeviceTxt
            // 
            this.lblMeasureDeviceTxt.AutoSize = true;
            this.lblMeasureDeviceTxt.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMeasureDeviceTxt.Location = new System.Drawing.Point(318, 62);
            this.lblMeasureDeviceTxt.Name = "lblMeasureDeviceTxt";
            this.lblMeasureDeviceTxt.Size = new System.Drawing.Size(0, 31);
            this.lblMeasureDeviceTxt.TabIndex = 25;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnVerify, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(20, 624);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(903, 37);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnVerify
            // 
            this.btnVerify.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVerify.Location = new System.Drawing.Point(825, 3);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(75, 31);
            this.btnVerify.TabIndex = 1;
            this.btnVerify.Text = "Провести";
            this.btnVerify.UseSelectable = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // lblVerificationDevicesTxt
            // 
            this.lblVerificationDevicesTxt.AutoSize = true;
            this.lblVerificationDevicesTxt.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblVerificationDevicesTxt.Location = new System.Drawing.Point(318, 155);
            this.lblVerificationDevicesTxt.Name = "lblVerificationDevicesTxt";
            this.lblVerificationDevicesTxt.Size = new System.Drawing.Size(0, 31);
            this.lblVerificationDevicesTxt.TabIndex = 26;
            // 
            // VerificationDocEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 681);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "VerificationDocEditForm";
            this.Text = "Поверка";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MetroFramework.Controls.MetroLabel lblDate;
        private MetroFramework.Controls.MetroLabel lblDeclarant;
        private MetroFramework.Controls.MetroLabel lblMeasureDevice;
        private MetroFramework.Controls.MetroLabel lblProducer;
        private MetroFramework.Controls.MetroLabel lblVerificationProc;
        private MetroFramework.Controls.MetroLabel lblVerificationDevices;
        private MetroFramework.Controls.MetroLabel lblDKP;
        private MetroFramework.Controls.MetroLabel lblComment;
        private MetroFramework.Controls.MetroLabel lblVerificationResult;
        private MetroFramework.Controls.MetroLabel lblFile;
        private MetroFramework.Controls.MetroLabel lblStamps;
        private MetroFramework.Controls.MetroDateTime dtpDate;
        private MetroFramework.Controls.MetroButton btnSelectDeclarant;
        private MetroFramework.Controls.MetroButton btnSelectMeasureDevice;
        private MetroFramework.Controls.MetroLabel lblProducerTxt;
        private MetroFramework.Controls.MetroLabel lblVerificationProcTxt;
        private MetroFramework.Controls.MetroButton btnSelectVerificationDevices;
        private MetroFramework.Controls.MetroTextBox txtDKP;
        private MetroFramework.Controls.MetroTextBox txtComment;
        private MetroFramework.Controls.MetroComboBox cmbVerificationResult;
        private MetroFramework.Controls.MetroButton btnSelectFile;
        private MetroFramework.Controls.MetroButton btnSelectStamps;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnVerify;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn StampTypeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn YearCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuarterCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountCol;
        private MetroFramework.Controls.MetroLabel lblDeclarantTxt;
        private MetroFramework.Controls.MetroLabel lblMeasureDeviceTxt;
        private MetroFramework.Controls.MetroLabel lblVerificationDevicesTxt;
    }
}
