namespace ArtWorkJobClassification
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class UserControl1 : System.Windows.Forms.UserControl
    {

        // UserControl1 overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Button1 = new System.Windows.Forms.Button();
            Label1 = new System.Windows.Forms.Label();
            DataGridView1 = new System.Windows.Forms.DataGridView();
            CheckBox1 = new System.Windows.Forms.CheckBox();
            DateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            ComboBox1 = new System.Windows.Forms.ComboBox();
            Label2 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            ProgressBar1 = new System.Windows.Forms.ProgressBar();
            CheckBox2 = new System.Windows.Forms.CheckBox();
            CheckBox3 = new System.Windows.Forms.CheckBox();
            Label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)DataGridView1).BeginInit();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.BackColor = System.Drawing.Color.FromArgb(212, 153, 0);
            Button1.ForeColor = System.Drawing.Color.White;
            Button1.Location = new System.Drawing.Point(468, 9);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(107, 49);
            Button1.TabIndex = 0;
            Button1.Text = "Start Processing";
            Button1.UseVisualStyleBackColor = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(55, 9);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(39, 13);
            Label1.TabIndex = 1;
            Label1.Text = "Label1";
            Label1.Visible = false;
            // 
            // DataGridView1
            // 
            DataGridView1.AllowUserToAddRows = false;
            DataGridView1.AllowUserToDeleteRows = false;
            DataGridView1.BackgroundColor = System.Drawing.Color.White;
            DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridView1.Location = new System.Drawing.Point(0, 68);
            DataGridView1.Name = "DataGridView1";
            DataGridView1.Size = new System.Drawing.Size(626, 491);
            DataGridView1.TabIndex = 2;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new System.Drawing.Point(58, 34);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(70, 17);
            CheckBox1.TabIndex = 3;
            CheckBox1.Text = "Select All";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // DateTimePicker1
            // 
            DateTimePicker1.CustomFormat = "dd/mm/yyyy";
            DateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DateTimePicker1.Location = new System.Drawing.Point(322, 36);
            DateTimePicker1.Name = "DateTimePicker1";
            DateTimePicker1.Size = new System.Drawing.Size(109, 20);
            DateTimePicker1.TabIndex = 4;
            DateTimePicker1.Value = new System.DateTime(2019, 3, 15, 12, 46, 12, 544);
            // 
            // ComboBox1
            // 
            ComboBox1.BackColor = System.Drawing.Color.White;
            ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Items.AddRange(new object[] { "10", "20", "40", "45", "50", "65", "70", "71", "72", "75" });
            ComboBox1.Location = new System.Drawing.Point(180, 35);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new System.Drawing.Size(113, 21);
            ComboBox1.TabIndex = 5;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(324, 16);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(96, 13);
            Label2.TabIndex = 6;
            Label2.Text = "New Delivery Date";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(180, 16);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(113, 13);
            Label3.TabIndex = 7;
            Label3.Text = "New Job Classification";
            // 
            // ProgressBar1
            // 
            ProgressBar1.BackColor = System.Drawing.Color.White;
            ProgressBar1.ForeColor = System.Drawing.Color.FromArgb(212, 153, 0);
            ProgressBar1.Location = new System.Drawing.Point(163, 255);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new System.Drawing.Size(279, 36);
            ProgressBar1.Step = 1;
            ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            ProgressBar1.TabIndex = 8;
            ProgressBar1.UseWaitCursor = true;
            ProgressBar1.Visible = false;
            // 
            // CheckBox2
            // 
            CheckBox2.AutoSize = true;
            CheckBox2.Location = new System.Drawing.Point(159, 35);
            CheckBox2.Name = "CheckBox2";
            CheckBox2.Size = new System.Drawing.Size(15, 14);
            CheckBox2.TabIndex = 9;
            CheckBox2.UseVisualStyleBackColor = true;
            // 
            // CheckBox3
            // 
            CheckBox3.AutoSize = true;
            CheckBox3.Location = new System.Drawing.Point(301, 38);
            CheckBox3.Name = "CheckBox3";
            CheckBox3.Size = new System.Drawing.Size(15, 14);
            CheckBox3.TabIndex = 10;
            CheckBox3.UseVisualStyleBackColor = true;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(3, 16);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(39, 13);
            Label4.TabIndex = 11;
            Label4.Text = "Label4";
            Label4.Visible = false;
            // 
            // UserControl1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(Label4);
            Controls.Add(CheckBox3);
            Controls.Add(CheckBox2);
            Controls.Add(ProgressBar1);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(ComboBox1);
            Controls.Add(DateTimePicker1);
            Controls.Add(CheckBox1);
            Controls.Add(DataGridView1);
            Controls.Add(Label1);
            Controls.Add(Button1);
            Name = "UserControl1";
            Size = new System.Drawing.Size(626, 562);
            ((System.ComponentModel.ISupportInitialize)DataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= handler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += handler;
                }
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private global::System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private global::System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.DataGridView DataGridView1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DataGridView1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DataGridView1 = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DataGridView1")]
        private global::System.Windows.Forms.DataGridView _DataGridView1;

        internal virtual System.Windows.Forms.CheckBox CheckBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CheckBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.CheckBox1_CheckedChanged;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged -= handler;
                }

                _CheckBox1 = value;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged += handler;
                }
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckBox1")]
        private global::System.Windows.Forms.CheckBox _CheckBox1;

        internal virtual System.Windows.Forms.DateTimePicker DateTimePicker1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DateTimePicker1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DateTimePicker1 = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DateTimePicker1")]
        private global::System.Windows.Forms.DateTimePicker _DateTimePicker1;

        internal virtual System.Windows.Forms.ComboBox ComboBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ComboBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ComboBox1 = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ComboBox1")]
        private global::System.Windows.Forms.ComboBox _ComboBox1;

        internal virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
        private global::System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
        private global::System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.ProgressBar ProgressBar1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ProgressBar1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ProgressBar1 = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ProgressBar1")]
        private global::System.Windows.Forms.ProgressBar _ProgressBar1;

        internal virtual System.Windows.Forms.CheckBox CheckBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CheckBox2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox2 = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckBox2")]
        private global::System.Windows.Forms.CheckBox _CheckBox2;

        internal virtual System.Windows.Forms.CheckBox CheckBox3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CheckBox3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox3 = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CheckBox3")]
        private global::System.Windows.Forms.CheckBox _CheckBox3;

        internal virtual System.Windows.Forms.Label Label4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label4")]
        private global::System.Windows.Forms.Label _Label4;
    }

}
