namespace WindowsFormsApplication1
{
    partial class Form1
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.Reg1_R = new System.Windows.Forms.Button();
            this.Reg2_R = new System.Windows.Forms.Button();
            this.Reg3_R = new System.Windows.Forms.Button();
            this.Reg4_R = new System.Windows.Forms.Button();
            this.Reg5_R = new System.Windows.Forms.Button();
            this.Reg6_R = new System.Windows.Forms.Button();
            this.Reg7_R = new System.Windows.Forms.Button();
            this.Reg8_R = new System.Windows.Forms.Button();
            this.Reg9_R = new System.Windows.Forms.Button();
            this.RegA_R = new System.Windows.Forms.Button();
            this.RegB_R = new System.Windows.Forms.Button();
            this.Reg4_W = new System.Windows.Forms.Button();
            this.Reg5_W = new System.Windows.Forms.Button();
            this.Reg6_W = new System.Windows.Forms.Button();
            this.Reg7_W = new System.Windows.Forms.Button();
            this.Auto_Write_CB = new System.Windows.Forms.CheckBox();
            this.Auto_Read_CB = new System.Windows.Forms.CheckBox();
            this.Read_All_button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Accessory_Text = new System.Windows.Forms.Label();
            this.Mic_Bias_Text = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Key_Press_Time_Text = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.MIC_Indicator = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Insertion_DB_Text = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Reg3_W = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.INT_Indicator = new System.Windows.Forms.Label();
            this.Key_Release_Text = new System.Windows.Forms.Label();
            this.RegF_R = new System.Windows.Forms.Button();
            this.RegE_R = new System.Windows.Forms.Button();
            this.RegD_R = new System.Windows.Forms.Button();
            this.RegC_R = new System.Windows.Forms.Button();
            this.Reg8_W = new System.Windows.Forms.Button();
            this.RegF_W = new System.Windows.Forms.Button();
            this.RegE_W = new System.Windows.Forms.Button();
            this.RegD_W = new System.Windows.Forms.Button();
            this.KP_Threshold_2_Text = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.KP_Threshold_1_Text = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.KP_Threshold_3_Text = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ADC_Output_Text = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Reg0_R = new System.Windows.Forms.Button();
            this.Flash_Firmware = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.Location = new System.Drawing.Point(12, 21);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.Size = new System.Drawing.Size(1041, 376);
            this.dataGridView1.TabIndex = 10;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_Complete);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(493, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Register Map";
            // 
            // Reg1_R
            // 
            this.Reg1_R.Location = new System.Drawing.Point(1053, 66);
            this.Reg1_R.Name = "Reg1_R";
            this.Reg1_R.Size = new System.Drawing.Size(41, 23);
            this.Reg1_R.TabIndex = 11;
            this.Reg1_R.Text = "Read";
            this.Reg1_R.UseVisualStyleBackColor = true;
            this.Reg1_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // Reg2_R
            // 
            this.Reg2_R.Location = new System.Drawing.Point(1053, 88);
            this.Reg2_R.Name = "Reg2_R";
            this.Reg2_R.Size = new System.Drawing.Size(41, 23);
            this.Reg2_R.TabIndex = 23;
            this.Reg2_R.Text = "Read";
            this.Reg2_R.UseVisualStyleBackColor = true;
            this.Reg2_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // Reg3_R
            // 
            this.Reg3_R.Location = new System.Drawing.Point(1053, 110);
            this.Reg3_R.Name = "Reg3_R";
            this.Reg3_R.Size = new System.Drawing.Size(41, 23);
            this.Reg3_R.TabIndex = 24;
            this.Reg3_R.Text = "Read";
            this.Reg3_R.UseVisualStyleBackColor = true;
            this.Reg3_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // Reg4_R
            // 
            this.Reg4_R.Location = new System.Drawing.Point(1053, 132);
            this.Reg4_R.Name = "Reg4_R";
            this.Reg4_R.Size = new System.Drawing.Size(41, 23);
            this.Reg4_R.TabIndex = 25;
            this.Reg4_R.Text = "Read";
            this.Reg4_R.UseVisualStyleBackColor = true;
            this.Reg4_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // Reg5_R
            // 
            this.Reg5_R.Location = new System.Drawing.Point(1053, 154);
            this.Reg5_R.Name = "Reg5_R";
            this.Reg5_R.Size = new System.Drawing.Size(41, 23);
            this.Reg5_R.TabIndex = 26;
            this.Reg5_R.Text = "Read";
            this.Reg5_R.UseVisualStyleBackColor = true;
            this.Reg5_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // Reg6_R
            // 
            this.Reg6_R.Location = new System.Drawing.Point(1053, 176);
            this.Reg6_R.Name = "Reg6_R";
            this.Reg6_R.Size = new System.Drawing.Size(41, 23);
            this.Reg6_R.TabIndex = 27;
            this.Reg6_R.Text = "Read";
            this.Reg6_R.UseVisualStyleBackColor = true;
            this.Reg6_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // Reg7_R
            // 
            this.Reg7_R.Location = new System.Drawing.Point(1053, 198);
            this.Reg7_R.Name = "Reg7_R";
            this.Reg7_R.Size = new System.Drawing.Size(41, 23);
            this.Reg7_R.TabIndex = 28;
            this.Reg7_R.Text = "Read";
            this.Reg7_R.UseVisualStyleBackColor = true;
            this.Reg7_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // Reg8_R
            // 
            this.Reg8_R.Location = new System.Drawing.Point(1053, 220);
            this.Reg8_R.Name = "Reg8_R";
            this.Reg8_R.Size = new System.Drawing.Size(41, 23);
            this.Reg8_R.TabIndex = 29;
            this.Reg8_R.Text = "Read";
            this.Reg8_R.UseVisualStyleBackColor = true;
            this.Reg8_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // Reg9_R
            // 
            this.Reg9_R.Location = new System.Drawing.Point(1053, 242);
            this.Reg9_R.Name = "Reg9_R";
            this.Reg9_R.Size = new System.Drawing.Size(41, 23);
            this.Reg9_R.TabIndex = 30;
            this.Reg9_R.Text = "Read";
            this.Reg9_R.UseVisualStyleBackColor = true;
            this.Reg9_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // RegA_R
            // 
            this.RegA_R.Location = new System.Drawing.Point(1053, 264);
            this.RegA_R.Name = "RegA_R";
            this.RegA_R.Size = new System.Drawing.Size(41, 23);
            this.RegA_R.TabIndex = 31;
            this.RegA_R.Text = "Read";
            this.RegA_R.UseVisualStyleBackColor = true;
            this.RegA_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // RegB_R
            // 
            this.RegB_R.Location = new System.Drawing.Point(1053, 286);
            this.RegB_R.Name = "RegB_R";
            this.RegB_R.Size = new System.Drawing.Size(41, 23);
            this.RegB_R.TabIndex = 32;
            this.RegB_R.Text = "Read";
            this.RegB_R.UseVisualStyleBackColor = true;
            this.RegB_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // Reg4_W
            // 
            this.Reg4_W.Location = new System.Drawing.Point(1100, 132);
            this.Reg4_W.Name = "Reg4_W";
            this.Reg4_W.Size = new System.Drawing.Size(41, 23);
            this.Reg4_W.TabIndex = 33;
            this.Reg4_W.Text = "Write";
            this.Reg4_W.UseVisualStyleBackColor = true;
            this.Reg4_W.Click += new System.EventHandler(this.Write_Click);
            // 
            // Reg5_W
            // 
            this.Reg5_W.Location = new System.Drawing.Point(1100, 154);
            this.Reg5_W.Name = "Reg5_W";
            this.Reg5_W.Size = new System.Drawing.Size(41, 23);
            this.Reg5_W.TabIndex = 34;
            this.Reg5_W.Text = "Write";
            this.Reg5_W.UseVisualStyleBackColor = true;
            this.Reg5_W.Click += new System.EventHandler(this.Write_Click);
            // 
            // Reg6_W
            // 
            this.Reg6_W.Location = new System.Drawing.Point(1100, 176);
            this.Reg6_W.Name = "Reg6_W";
            this.Reg6_W.Size = new System.Drawing.Size(41, 23);
            this.Reg6_W.TabIndex = 35;
            this.Reg6_W.Text = "Write";
            this.Reg6_W.UseVisualStyleBackColor = true;
            this.Reg6_W.Click += new System.EventHandler(this.Write_Click);
            // 
            // Reg7_W
            // 
            this.Reg7_W.Location = new System.Drawing.Point(1100, 198);
            this.Reg7_W.Name = "Reg7_W";
            this.Reg7_W.Size = new System.Drawing.Size(41, 23);
            this.Reg7_W.TabIndex = 36;
            this.Reg7_W.Text = "Write";
            this.Reg7_W.UseVisualStyleBackColor = true;
            this.Reg7_W.Click += new System.EventHandler(this.Write_Click);
            // 
            // Auto_Write_CB
            // 
            this.Auto_Write_CB.AutoSize = true;
            this.Auto_Write_CB.Checked = true;
            this.Auto_Write_CB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Auto_Write_CB.Location = new System.Drawing.Point(1023, 417);
            this.Auto_Write_CB.Name = "Auto_Write_CB";
            this.Auto_Write_CB.Size = new System.Drawing.Size(117, 17);
            this.Auto_Write_CB.TabIndex = 37;
            this.Auto_Write_CB.Text = "Auto Write on Click";
            this.Auto_Write_CB.UseVisualStyleBackColor = true;
            // 
            // Auto_Read_CB
            // 
            this.Auto_Read_CB.AutoSize = true;
            this.Auto_Read_CB.Checked = true;
            this.Auto_Read_CB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Auto_Read_CB.Location = new System.Drawing.Point(1023, 440);
            this.Auto_Read_CB.Name = "Auto_Read_CB";
            this.Auto_Read_CB.Size = new System.Drawing.Size(118, 17);
            this.Auto_Read_CB.TabIndex = 38;
            this.Auto_Read_CB.Text = "Auto Read on /INT";
            this.Auto_Read_CB.UseVisualStyleBackColor = true;
            this.Auto_Read_CB.CheckedChanged += new System.EventHandler(this.Auto_Read_CB_CheckedChanged);
            // 
            // Read_All_button
            // 
            this.Read_All_button.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Read_All_button.Location = new System.Drawing.Point(1053, 21);
            this.Read_All_button.Name = "Read_All_button";
            this.Read_All_button.Size = new System.Drawing.Size(88, 23);
            this.Read_All_button.TabIndex = 39;
            this.Read_All_button.Text = "Read All";
            this.Read_All_button.UseVisualStyleBackColor = true;
            this.Read_All_button.Click += new System.EventHandler(this.Read_All_button_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(24, 410);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 16);
            this.label2.TabIndex = 40;
            this.label2.Text = "Accessory Detection";
            // 
            // Accessory_Text
            // 
            this.Accessory_Text.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Accessory_Text.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Accessory_Text.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Accessory_Text.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Accessory_Text.Location = new System.Drawing.Point(27, 428);
            this.Accessory_Text.Name = "Accessory_Text";
            this.Accessory_Text.Size = new System.Drawing.Size(123, 23);
            this.Accessory_Text.TabIndex = 57;
            this.Accessory_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Mic_Bias_Text
            // 
            this.Mic_Bias_Text.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Mic_Bias_Text.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Mic_Bias_Text.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mic_Bias_Text.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mic_Bias_Text.Location = new System.Drawing.Point(272, 505);
            this.Mic_Bias_Text.Name = "Mic_Bias_Text";
            this.Mic_Bias_Text.Size = new System.Drawing.Size(100, 23);
            this.Mic_Bias_Text.TabIndex = 66;
            this.Mic_Bias_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(269, 487);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(111, 16);
            this.label12.TabIndex = 65;
            this.label12.Text = "MIC Bias Setting";
            // 
            // Key_Press_Time_Text
            // 
            this.Key_Press_Time_Text.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Key_Press_Time_Text.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Key_Press_Time_Text.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Key_Press_Time_Text.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Key_Press_Time_Text.Location = new System.Drawing.Point(272, 417);
            this.Key_Press_Time_Text.Name = "Key_Press_Time_Text";
            this.Key_Press_Time_Text.Size = new System.Drawing.Size(100, 23);
            this.Key_Press_Time_Text.TabIndex = 68;
            this.Key_Press_Time_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(242, 399);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(175, 16);
            this.label14.TabIndex = 67;
            this.label14.Text = "Key Press Debounce Time";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(878, 480);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 16);
            this.label17.TabIndex = 72;
            this.label17.Text = "/MIC Present";
            // 
            // MIC_Indicator
            // 
            this.MIC_Indicator.BackColor = System.Drawing.Color.LightGray;
            this.MIC_Indicator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MIC_Indicator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MIC_Indicator.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MIC_Indicator.Location = new System.Drawing.Point(847, 477);
            this.MIC_Indicator.Name = "MIC_Indicator";
            this.MIC_Indicator.Size = new System.Drawing.Size(25, 23);
            this.MIC_Indicator.TabIndex = 71;
            this.MIC_Indicator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(234, 443);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(191, 16);
            this.label11.TabIndex = 76;
            this.label11.Text = "Key Release Debounce Time";
            // 
            // Insertion_DB_Text
            // 
            this.Insertion_DB_Text.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Insertion_DB_Text.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Insertion_DB_Text.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Insertion_DB_Text.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Insertion_DB_Text.Location = new System.Drawing.Point(27, 483);
            this.Insertion_DB_Text.Name = "Insertion_DB_Text";
            this.Insertion_DB_Text.Size = new System.Drawing.Size(124, 23);
            this.Insertion_DB_Text.TabIndex = 79;
            this.Insertion_DB_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 465);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(165, 16);
            this.label13.TabIndex = 78;
            this.label13.Text = "Insertion Debounce Time";
            // 
            // Reg3_W
            // 
            this.Reg3_W.Location = new System.Drawing.Point(1100, 110);
            this.Reg3_W.Name = "Reg3_W";
            this.Reg3_W.Size = new System.Drawing.Size(41, 23);
            this.Reg3_W.TabIndex = 80;
            this.Reg3_W.Text = "Write";
            this.Reg3_W.UseVisualStyleBackColor = true;
            this.Reg3_W.Click += new System.EventHandler(this.Write_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(878, 432);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(91, 16);
            this.label21.TabIndex = 93;
            this.label21.Text = "/INT Indicator";
            // 
            // INT_Indicator
            // 
            this.INT_Indicator.BackColor = System.Drawing.Color.LightGray;
            this.INT_Indicator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.INT_Indicator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.INT_Indicator.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.INT_Indicator.Location = new System.Drawing.Point(847, 429);
            this.INT_Indicator.Name = "INT_Indicator";
            this.INT_Indicator.Size = new System.Drawing.Size(25, 23);
            this.INT_Indicator.TabIndex = 92;
            this.INT_Indicator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Key_Release_Text
            // 
            this.Key_Release_Text.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Key_Release_Text.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Key_Release_Text.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Key_Release_Text.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Key_Release_Text.Location = new System.Drawing.Point(272, 461);
            this.Key_Release_Text.Name = "Key_Release_Text";
            this.Key_Release_Text.Size = new System.Drawing.Size(100, 23);
            this.Key_Release_Text.TabIndex = 77;
            this.Key_Release_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RegF_R
            // 
            this.RegF_R.Location = new System.Drawing.Point(1053, 374);
            this.RegF_R.Name = "RegF_R";
            this.RegF_R.Size = new System.Drawing.Size(41, 23);
            this.RegF_R.TabIndex = 98;
            this.RegF_R.Text = "Read";
            this.RegF_R.UseVisualStyleBackColor = true;
            this.RegF_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // RegE_R
            // 
            this.RegE_R.Location = new System.Drawing.Point(1053, 352);
            this.RegE_R.Name = "RegE_R";
            this.RegE_R.Size = new System.Drawing.Size(41, 23);
            this.RegE_R.TabIndex = 97;
            this.RegE_R.Text = "Read";
            this.RegE_R.UseVisualStyleBackColor = true;
            this.RegE_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // RegD_R
            // 
            this.RegD_R.Location = new System.Drawing.Point(1053, 330);
            this.RegD_R.Name = "RegD_R";
            this.RegD_R.Size = new System.Drawing.Size(41, 23);
            this.RegD_R.TabIndex = 96;
            this.RegD_R.Text = "Read";
            this.RegD_R.UseVisualStyleBackColor = true;
            this.RegD_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // RegC_R
            // 
            this.RegC_R.Location = new System.Drawing.Point(1053, 308);
            this.RegC_R.Name = "RegC_R";
            this.RegC_R.Size = new System.Drawing.Size(41, 23);
            this.RegC_R.TabIndex = 95;
            this.RegC_R.Text = "Read";
            this.RegC_R.UseVisualStyleBackColor = true;
            this.RegC_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // Reg8_W
            // 
            this.Reg8_W.Location = new System.Drawing.Point(1100, 220);
            this.Reg8_W.Name = "Reg8_W";
            this.Reg8_W.Size = new System.Drawing.Size(41, 23);
            this.Reg8_W.TabIndex = 100;
            this.Reg8_W.Text = "Write";
            this.Reg8_W.UseVisualStyleBackColor = true;
            this.Reg8_W.Click += new System.EventHandler(this.Write_Click);
            // 
            // RegF_W
            // 
            this.RegF_W.Location = new System.Drawing.Point(1100, 374);
            this.RegF_W.Name = "RegF_W";
            this.RegF_W.Size = new System.Drawing.Size(41, 23);
            this.RegF_W.TabIndex = 103;
            this.RegF_W.Text = "Write";
            this.RegF_W.UseVisualStyleBackColor = true;
            this.RegF_W.Click += new System.EventHandler(this.Write_Click);
            // 
            // RegE_W
            // 
            this.RegE_W.Location = new System.Drawing.Point(1100, 352);
            this.RegE_W.Name = "RegE_W";
            this.RegE_W.Size = new System.Drawing.Size(41, 23);
            this.RegE_W.TabIndex = 102;
            this.RegE_W.Text = "Write";
            this.RegE_W.UseVisualStyleBackColor = true;
            this.RegE_W.Click += new System.EventHandler(this.Write_Click);
            // 
            // RegD_W
            // 
            this.RegD_W.Location = new System.Drawing.Point(1100, 330);
            this.RegD_W.Name = "RegD_W";
            this.RegD_W.Size = new System.Drawing.Size(41, 23);
            this.RegD_W.TabIndex = 101;
            this.RegD_W.Text = "Write";
            this.RegD_W.UseVisualStyleBackColor = true;
            this.RegD_W.Click += new System.EventHandler(this.Write_Click);
            // 
            // KP_Threshold_2_Text
            // 
            this.KP_Threshold_2_Text.BackColor = System.Drawing.SystemColors.ControlLight;
            this.KP_Threshold_2_Text.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KP_Threshold_2_Text.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KP_Threshold_2_Text.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KP_Threshold_2_Text.Location = new System.Drawing.Point(491, 461);
            this.KP_Threshold_2_Text.Name = "KP_Threshold_2_Text";
            this.KP_Threshold_2_Text.Size = new System.Drawing.Size(100, 23);
            this.KP_Threshold_2_Text.TabIndex = 109;
            this.KP_Threshold_2_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(488, 443);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 16);
            this.label4.TabIndex = 108;
            this.label4.Text = "KP Threshold 2";
            // 
            // KP_Threshold_1_Text
            // 
            this.KP_Threshold_1_Text.BackColor = System.Drawing.SystemColors.ControlLight;
            this.KP_Threshold_1_Text.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KP_Threshold_1_Text.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KP_Threshold_1_Text.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KP_Threshold_1_Text.Location = new System.Drawing.Point(491, 417);
            this.KP_Threshold_1_Text.Name = "KP_Threshold_1_Text";
            this.KP_Threshold_1_Text.Size = new System.Drawing.Size(100, 23);
            this.KP_Threshold_1_Text.TabIndex = 107;
            this.KP_Threshold_1_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(488, 399);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 16);
            this.label6.TabIndex = 106;
            this.label6.Text = "KP Threshold 1";
            // 
            // KP_Threshold_3_Text
            // 
            this.KP_Threshold_3_Text.BackColor = System.Drawing.SystemColors.ControlLight;
            this.KP_Threshold_3_Text.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KP_Threshold_3_Text.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KP_Threshold_3_Text.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KP_Threshold_3_Text.Location = new System.Drawing.Point(491, 505);
            this.KP_Threshold_3_Text.Name = "KP_Threshold_3_Text";
            this.KP_Threshold_3_Text.Size = new System.Drawing.Size(100, 23);
            this.KP_Threshold_3_Text.TabIndex = 105;
            this.KP_Threshold_3_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(488, 487);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 16);
            this.label8.TabIndex = 104;
            this.label8.Text = "KP Threshold 3";
            // 
            // ADC_Output_Text
            // 
            this.ADC_Output_Text.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ADC_Output_Text.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ADC_Output_Text.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ADC_Output_Text.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ADC_Output_Text.Location = new System.Drawing.Point(693, 461);
            this.ADC_Output_Text.Name = "ADC_Output_Text";
            this.ADC_Output_Text.Size = new System.Drawing.Size(100, 23);
            this.ADC_Output_Text.TabIndex = 111;
            this.ADC_Output_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(700, 443);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 16);
            this.label5.TabIndex = 110;
            this.label5.Text = "ADC Output";
            // 
            // Reg0_R
            // 
            this.Reg0_R.Location = new System.Drawing.Point(1053, 44);
            this.Reg0_R.Name = "Reg0_R";
            this.Reg0_R.Size = new System.Drawing.Size(41, 23);
            this.Reg0_R.TabIndex = 99;
            this.Reg0_R.Text = "Read";
            this.Reg0_R.UseVisualStyleBackColor = true;
            this.Reg0_R.Click += new System.EventHandler(this.Read_Click);
            // 
            // Flash_Firmware
            // 
            this.Flash_Firmware.Location = new System.Drawing.Point(1044, 505);
            this.Flash_Firmware.Name = "Flash_Firmware";
            this.Flash_Firmware.Size = new System.Drawing.Size(97, 23);
            this.Flash_Firmware.TabIndex = 112;
            this.Flash_Firmware.Text = "Flash Firmware";
            this.Flash_Firmware.UseVisualStyleBackColor = true;
            this.Flash_Firmware.Click += new System.EventHandler(this.Flash_Firmware_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(1151, 536);
            this.Controls.Add(this.Flash_Firmware);
            this.Controls.Add(this.ADC_Output_Text);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.KP_Threshold_2_Text);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.KP_Threshold_1_Text);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.KP_Threshold_3_Text);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.RegF_W);
            this.Controls.Add(this.RegE_W);
            this.Controls.Add(this.RegD_W);
            this.Controls.Add(this.Reg8_W);
            this.Controls.Add(this.Reg0_R);
            this.Controls.Add(this.RegF_R);
            this.Controls.Add(this.RegE_R);
            this.Controls.Add(this.RegD_R);
            this.Controls.Add(this.RegC_R);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.INT_Indicator);
            this.Controls.Add(this.Reg3_W);
            this.Controls.Add(this.Insertion_DB_Text);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Key_Release_Text);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.MIC_Indicator);
            this.Controls.Add(this.Key_Press_Time_Text);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Mic_Bias_Text);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Accessory_Text);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Read_All_button);
            this.Controls.Add(this.Auto_Read_CB);
            this.Controls.Add(this.Auto_Write_CB);
            this.Controls.Add(this.Reg7_W);
            this.Controls.Add(this.Reg6_W);
            this.Controls.Add(this.Reg5_W);
            this.Controls.Add(this.Reg4_W);
            this.Controls.Add(this.RegB_R);
            this.Controls.Add(this.RegA_R);
            this.Controls.Add(this.Reg9_R);
            this.Controls.Add(this.Reg8_R);
            this.Controls.Add(this.Reg7_R);
            this.Controls.Add(this.Reg6_R);
            this.Controls.Add(this.Reg5_R);
            this.Controls.Add(this.Reg4_R);
            this.Controls.Add(this.Reg3_R);
            this.Controls.Add(this.Reg2_R);
            this.Controls.Add(this.Reg1_R);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "TS3A227E-EVM GUI";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Reg1_R;
        private System.Windows.Forms.Button Reg2_R;
        private System.Windows.Forms.Button Reg3_R;
        private System.Windows.Forms.Button Reg4_R;
        private System.Windows.Forms.Button Reg5_R;
        private System.Windows.Forms.Button Reg6_R;
        private System.Windows.Forms.Button Reg7_R;
        private System.Windows.Forms.Button Reg8_R;
        private System.Windows.Forms.Button Reg9_R;
        private System.Windows.Forms.Button RegA_R;
        private System.Windows.Forms.Button RegB_R;
        private System.Windows.Forms.Button Reg4_W;
        private System.Windows.Forms.Button Reg5_W;
        private System.Windows.Forms.Button Reg6_W;
        private System.Windows.Forms.Button Reg7_W;
        private System.Windows.Forms.CheckBox Auto_Write_CB;
        private System.Windows.Forms.CheckBox Auto_Read_CB;
        private System.Windows.Forms.Button Read_All_button;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Accessory_Text;
        private System.Windows.Forms.Label Mic_Bias_Text;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label Key_Press_Time_Text;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label MIC_Indicator;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label Insertion_DB_Text;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button Reg3_W;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label INT_Indicator;
        private System.Windows.Forms.Label Key_Release_Text;
        private System.Windows.Forms.Button RegF_R;
        private System.Windows.Forms.Button RegE_R;
        private System.Windows.Forms.Button RegD_R;
        private System.Windows.Forms.Button RegC_R;
        private System.Windows.Forms.Button Reg8_W;
        private System.Windows.Forms.Button RegF_W;
        private System.Windows.Forms.Button RegE_W;
        private System.Windows.Forms.Button RegD_W;
        private System.Windows.Forms.Label KP_Threshold_2_Text;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label KP_Threshold_1_Text;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label KP_Threshold_3_Text;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label ADC_Output_Text;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button Reg0_R;
        private System.Windows.Forms.Button Flash_Firmware;
    }
}
