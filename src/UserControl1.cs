/*
 * Loads a table of jobs into the grid and updates the rows the user ticks, all through requests
 * sent to the MyGetSetSYSPRO event handler. LinkedFromForm sends a LoadData request built from its
 * second argument, parses the XML reply and adds a "To Process" checkbox column at index 0.
 * Button1_Click reads that column for ticks and column 1 for the job key, sends one update request
 * per ticked row, then calls LinkedFromForm again with the saved arguments to reload. CheckBox2
 * and CheckBox3 choose whether the classification, the delivery date or both are updated.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Reflection;
using System.IO;

namespace ArtWorkJobClassification
{
    public partial class UserControl1 : System.Windows.Forms.UserControl
    {
        public UserControl1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These hold the last arguments given to LinkedFromForm, so Button1_Click can reload the
        /// grid with the same values after updating.
        /// </summary>
        public string BackupParametre1;
        public string BackupParametre2;

        /// <summary>
        /// The first argument carries a request text and the second an embedded script;
        /// LinkedFromForm expects the reply in the second after the call, either XML or the marker
        /// "NOD".
        /// </summary>
        public delegate void SYSPROGetSet(ref string Param1, ref string Param2);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SYSPROGetSet MyGetSetSYSPROEvent;

        /// <summary>
        /// The explicit accessors combine handlers into one delegate, so several subscribers are
        /// called in turn with the same ref strings.
        /// </summary>
        public event SYSPROGetSet MyGetSetSYSPRO
        {
            add
            {
                MyGetSetSYSPROEvent = (SYSPROGetSet)Delegate.Combine(MyGetSetSYSPROEvent, value);
            }
            remove
            {
                MyGetSetSYSPROEvent = (SYSPROGetSet)Delegate.Remove(MyGetSetSYSPROEvent, value);
            }
        }

        private void Button1_Click(object sender, System.EventArgs e)
        {
            int Cpt2 = 0;
            string TypeOfProcess;
            TypeOfProcess = "";
            // Both boxes ticked means ALL, only CheckBox2 means JOBONLY, only CheckBox3 means
            // DELIVERYDATEONLY; with neither ticked the mode stays empty and the click returns
            // before touching the grid.
            if (CheckBox2.Checked == true & CheckBox3.Checked == true)
            {
                TypeOfProcess = "ALL";
            }

            if (CheckBox2.Checked == true & CheckBox3.Checked == false)
            {
                TypeOfProcess = "JOBONLY";
            }

            if (CheckBox2.Checked == false & CheckBox3.Checked == true)
            {
                TypeOfProcess = "DELIVERYDATEONLY";
            }

            if (Operators.CompareString(TypeOfProcess, "", false) == 0)
            {
                return;
            }

            // A first pass counts ticked rows so the bar's maximum matches the work; with 4 ticked
            // rows the maximum is 4 and each update adds 25%.
            int loopTo = DataGridView1.RowCount - 1;
            for (int i = 0; i <= loopTo; i++)
            {
                if (Operators.ConditionalCompareObjectEqual(DataGridView1.Rows[i].Cells[0].Value, true, false))
                {
                    Cpt2 += 1;
                }
            }

            ProgressBar1.Minimum = 0;
            ProgressBar1.Maximum = Cpt2;
            ProgressBar1.Visible = true;
            Cpt2 = 0;
            int loopTo2 = DataGridView1.RowCount - 1;
            for (int i = 0; i <= loopTo2; i++)
            {
                if (Operators.ConditionalCompareObjectEqual(DataGridView1.Rows[i].Cells[0].Value, true, false))
                {
                    Cpt2 += 1;
                    string Day;
                    // Day and month are padded to two digits to build year-month-day; 5 March 2019
                    // gives "2019-03-05".
                    Day = DateTimePicker1.Value.Day.ToString();
                    if (Strings.Len(Day) == 1)
                    {
                        Day = "0" + Strings.LTrim(Strings.RTrim(Day));
                    }

                    string Month;
                    Month = DateTimePicker1.Value.Month.ToString();
                    if (Strings.Len(Month) == 1)
                    {
                        Month = "0" + Strings.LTrim(Strings.RTrim(Month));
                    }

                    string Year;
                    Year = DateTimePicker1.Value.Year.ToString();
                    string NewDeliveryDate;
                    NewDeliveryDate = Strings.LTrim(Strings.RTrim(Year)) + "-" + Strings.LTrim(Strings.RTrim(Month)) + "-" + Strings.LTrim(Strings.RTrim(Day));
                    string Parametre1;
                    Parametre1 = "";
                    // The request follows the same checkbox rules; classification 20, that date
                    // and job key K give "ExecuteScript:UpdateJob(20, 2019-03-05, K)".
                    if (CheckBox2.Checked == true & CheckBox3.Checked == true)
                    {
                        Parametre1 = "ExecuteScript:UpdateJob(" + ComboBox1.Text + ", " + NewDeliveryDate + ", " + DataGridView1.Rows[i].Cells[1].Value.ToString() + ")";
                    }

                    if (CheckBox2.Checked == true & CheckBox3.Checked == false)
                    {
                        Parametre1 = "ExecuteScript:UpdateJobClassificationOnly(" + ComboBox1.Text + ", " + DataGridView1.Rows[i].Cells[1].Value.ToString() + ")";
                    }

                    if (CheckBox2.Checked == false & CheckBox3.Checked == true)
                    {
                        Parametre1 = "ExecuteScript:UpdateJobDeliveryDateOnly(" + NewDeliveryDate + ", " + DataGridView1.Rows[i].Cells[1].Value.ToString() + ")";
                    }

                    string Parametre2;
                    Parametre2 = "";
                    // The embedded script is read again for each row and sent as the second
                    // argument.
                    var _assembly = Assembly.GetExecutingAssembly();
                    using (var _textStreamReader = new StreamReader(_assembly.GetManifestResourceStream("ArtWorkJobClassification.PostJob")))
                        Parametre2 = _textStreamReader.ReadToEnd();
                    // Copying the delegate lets the null check and the call use the same value;
                    // with no subscriber nothing is sent, yet the bar still advances.
                    SYSPROGetSet MyGetSetSYSPROEventLocal = MyGetSetSYSPROEvent;
                    if (MyGetSetSYSPROEventLocal != null)
                    {
                        MyGetSetSYSPROEventLocal(ref Parametre1, ref Parametre2);
                    }

                    // Refresh repaints the bar before UpdatePBar draws the percentage on top, so
                    // the repaint does not wipe the text.
                    ProgressBar1.Value = Cpt2;
                    ProgressBar1.Refresh();
                    UpdatePBar();
                }
            }

            ProgressBar1.Visible = false;
            // Cpt2 now counts the rows sent; only if at least one was sent is the grid reloaded
            // and success shown, with the saved strings passed as objects to fit the ref object
            // parameters.
            if (Cpt2 > 0)
            {
                object BackupObject1 = BackupParametre1;
                object BackupObject2 = BackupParametre2;
                LinkedFromForm(ref BackupObject1, ref BackupObject2);
                BackupParametre2 = Conversions.ToString(BackupObject2);
                BackupParametre1 = Conversions.ToString(BackupObject1);
                Interaction.MsgBox("Job updated successfully");
            }
        }

        /// <summary>
        /// The arguments are saved for later reloads, and the second one, shown in the hidden
        /// Label1, becomes the LoadData argument.
        /// </summary>
        public void LinkedFromForm(ref object Parametre1, ref object Parametre2)
        {
            BackupParametre1 = Conversions.ToString(Parametre1);
            BackupParametre2 = Conversions.ToString(Parametre2);
            Label1.Text = Parametre2.ToString();
            string Parametre1_Post;
            Parametre1_Post = "ExecuteScript:LoadData(" + Label1.Text + ")";
            string Parametre2_Post;
            Parametre2_Post = "";
            var _assembly = Assembly.GetExecutingAssembly();
            using (var _textStreamReader = new StreamReader(_assembly.GetManifestResourceStream("ArtWorkJobClassification.PostJob")))
                Parametre2_Post = _textStreamReader.ReadToEnd();
            SYSPROGetSet MyGetSetSYSPROEventLocal = MyGetSetSYSPROEvent;
            if (MyGetSetSYSPROEventLocal != null)
                MyGetSetSYSPROEventLocal(ref Parametre1_Post, ref Parametre2_Post);
            // The reply "NOD" clears the grid; any other reply is parsed as XML.
            if (Operators.CompareString(Parametre2_Post, "NOD", false) != 0)
            {
                BindingSource Source = new BindingSource();
                var ds = new DataSet();

                try
                {
                    // Only the first table of the reply is shown; the check on column 0 keeps
                    // reloads from adding a second checkbox column, and the widths need at least
                    // seven columns, otherwise the exception text is shown.
                    ds.ReadXml(new StringReader(Parametre2_Post));
                    Source.DataSource = ds.Tables[0];
                    DataGridView1.DataSource = Source;
                    if (Operators.CompareString(DataGridView1.Columns[0].HeaderText, "To Process", false) != 0)
                    {
                        var Checkcol = new DataGridViewCheckBoxColumn();
                        Checkcol.HeaderText = "To Process";
                        DataGridView1.Columns.Insert(0, Checkcol);
                    }

                    DataGridView1.Columns[0].Width = 50;
                    DataGridView1.Columns[1].Width = 100;
                    DataGridView1.Columns[2].Width = 100;
                    DataGridView1.Columns[3].Width = 100;
                    DataGridView1.Columns[4].Width = 50;
                    DataGridView1.Columns[5].Width = 50;
                    DataGridView1.Columns[6].Width = 100;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.ToString());
                    ProjectData.ClearProjectError();
                }
            }
            else
            {
                // The data source is removed first because a bound grid's rows cannot be cleared
                // directly.
                DataGridView1.DataSource = null;
                DataGridView1.Rows.Clear();
            }
        }

        /// <summary>
        /// The box's text, not its checked state, decides the action: "Select All" ticks every row
        /// and flips the text, any other text unticks them and flips it back.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            int Cpt1 = 0;
            if (Operators.CompareString(CheckBox1.Text, "Select All", false) == 0)
            {
                int loopTo = DataGridView1.RowCount - 1;
                for (Cpt1 = 0; Cpt1 <= loopTo; Cpt1++)
                    DataGridView1.Rows[Cpt1].Cells[0].Value = true;
                CheckBox1.Text = "Unselect All";
            }
            else
            {
                int loopTo1 = DataGridView1.RowCount - 1;
                for (Cpt1 = 0; Cpt1 <= loopTo1; Cpt1++)
                    DataGridView1.Rows[Cpt1].Cells[0].Value = false;
                CheckBox1.Text = "Select All";
            }
        }

        private void UpdatePBar()
        {
            float x;
            float y;
            string strPercent;
            // The percentage is Value over Maximum times 100, rounded; 3 of 8 gives 37.5, shown as
            // 38%, and the text is centred by subtracting half its measured size from half the
            // bar's size.
            strPercent = checked((int)System.Math.Round((double)ProgressBar1.Value / ProgressBar1.Maximum * 100.0)).ToString() + "%";
            using (var g = ProgressBar1.CreateGraphics())
            {
                var strSize = g.MeasureString(strPercent, ProgressBar1.Font, ProgressBar1.Width);
                x = (float)(ProgressBar1.Width / 2.0 - strSize.Width / 2f);
                y = (float)(ProgressBar1.Height / 2.0 - strSize.Height / 2f);
                g.DrawString(strPercent, ProgressBar1.Font, Brushes.Black, x, y);
            }
        }
    }
}
