/*
 * Drives the control inside the host window through its public parts. Open shows the window and
 * loads a sales order. Process sets the two option boxes, the classification, the date and the row
 * ticks, then clicks the start button. Row reads back one grid row. A message box raised by the
 * control would block the test, so each action that may show one runs through CloseDialogs, and
 * the tests check its count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Host;
using Xunit;

namespace ArtWorkJobClassification.Tests
{
    // The control in the host stand-in's window, answered by the stand-in's own handler running
    // the control's embedded PostJob script against the seeded jobs.
    public class UserControl1Tests
    {
        private static HostForm Open(string SalesOrder)
        {
            var Form = new HostForm();
            Form.Show();
            Load(Form, SalesOrder);
            return Form;
        }

        private static void Load(HostForm Form, string SalesOrder)
        {
            // LinkedFromForm takes the key name and value by ref as objects, so both are held in
            // object locals first; later reloads in a test take this same path.
            object KeyName = "SalesOrder";
            object KeyValue = SalesOrder;
            Form.UserControl1.LinkedFromForm(ref KeyName, ref KeyValue);
        }

        // Runs Action, closing every message box it opens; returns how many it closed.
        private static int CloseDialogs(Action Action)
        {
            int Closed = 0;
            // A Windows Forms timer ticks through the message loop, and a modal message box runs
            // its own loop, so ticks still arrive while Action is blocked inside the box.
            var Timer = new Timer { Interval = 100 };
            Timer.Tick += (sender, e) =>
            {
                // The host window is skipped so that only dialogs are closed. ToArray copies the
                // list first because closing a form changes Application.OpenForms.
                foreach (var Dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is HostForm)).ToArray())
                {
                    Closed += 1;
                    Dialog.Close();
                }
            };
            Timer.Start();
            try
            {
                Action();
            }
            finally
            {
                // Disposing in finally stops the timer even when Action throws, so it cannot close
                // windows later.
                Timer.Dispose();
            }

            return Closed;
        }

        private static string[] Row(HostForm Form, int Index)
        {
            // Skip(1) drops the To Process checkbox cell, and Convert.ToString gives the text the
            // asserts compare. Cells are read in column order, not in DisplayIndex order.
            return Form.UserControl1.DataGridView1.Rows[Index].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => Convert.ToString(c.Value)).ToArray();
        }

        private static int Process(HostForm Form, bool Classification, bool DeliveryDate, params int[] Rows)
        {
            var Control = Form.UserControl1;
            Control.CheckBox2.Checked = Classification;
            Control.CheckBox3.Checked = DeliveryDate;
            // These are the values that ticked rows should take for each option that is on; rows
            // not listed in Rows keep their seeded values.
            Control.ComboBox1.SelectedItem = "40";
            Control.DateTimePicker1.Value = new DateTime(2024, 3, 5);
            foreach (int i in Rows)
            {
                Control.DataGridView1.Rows[i].Cells[0].Value = true;
            }

            // Returns how many message boxes the click raised.
            return CloseDialogs(() => Control.Button1.PerformClick());
        }

        [Fact]
        public void LoadShowsTheSalesOrdersJobsAfterAToProcessColumn()
        {
            using (var Form = Open("SO1001"))
            {
                var Grid = Form.UserControl1.DataGridView1;
                Assert.Equal("SO1001", Form.UserControl1.Label1.Text);
                Assert.Equal(new[] { "To Process", "Job", "JobDescription", "StockCode", "JobClassification", "QtyToMake", "JobDeliveryDate" },
                    Grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray());
                Assert.Equal(3, Grid.RowCount);
                Assert.Equal(new[] { "J00101", "Label artwork front", "LBL-100", "10", "500", "2024-01-15" }, Row(Form, 0));
            }
        }

        [Fact]
        public void AnOrderWithNoJobsEmptiesTheGrid()
        {
            using (var Form = Open("SO1001"))
            {
                Load(Form, "SO9999");
                Assert.Equal(0, Form.UserControl1.DataGridView1.RowCount);
            }
        }

        [Fact]
        public void SelectAllThenUnselectAllTicksAndClearsEveryRow()
        {
            using (var Form = Open("SO1001"))
            {
                var Control = Form.UserControl1;
                Control.CheckBox1.Checked = true;
                Assert.All(Control.DataGridView1.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells[0].Value));
                Assert.Equal("Unselect All", Control.CheckBox1.Text);
                Control.CheckBox1.Checked = false;
                Assert.All(Control.DataGridView1.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(false, r.Cells[0].Value));
                Assert.Equal("Select All", Control.CheckBox1.Text);
            }
        }

        [Fact]
        public void StartProcessingUpdatesTheTickedJobsAndReloads()
        {
            using (var Form = Open("SO1001"))
            {
                // Rows 0 and 2 are ticked with both options on, and one message box is closed.
                // Rows 0 and 2 then show classification 40 and the picked date, while row 1 keeps
                // its seeded 10 and date. This shows the grid was reloaded from the updated jobs.
                Assert.Equal(1, Process(Form, true, true, 0, 2));
                Assert.Equal(new[] { "J00101", "Label artwork front", "LBL-100", "40", "500", "2024-03-05" }, Row(Form, 0));
                Assert.Equal(new[] { "J00102", "Label artwork back", "LBL-101", "10", "500", "2024-01-15" }, Row(Form, 1));
                Assert.Equal(new[] { "J00103", "Carton artwork", "CTN-200", "40", "250", "2024-03-05" }, Row(Form, 2));
                Assert.False(Form.UserControl1.ProgressBar1.Visible);
            }
        }

        [Fact]
        public void ClassificationOnlyLeavesTheDeliveryDate()
        {
            using (var Form = Open("SO1001"))
            {
                Process(Form, true, false, 1);
                Assert.Equal(new[] { "J00102", "Label artwork back", "LBL-101", "40", "500", "2024-01-15" }, Row(Form, 1));
            }
        }

        [Fact]
        public void DeliveryDateOnlyLeavesTheClassification()
        {
            using (var Form = Open("SO1001"))
            {
                Process(Form, false, true, 1);
                Assert.Equal(new[] { "J00102", "Label artwork back", "LBL-101", "10", "500", "2024-03-05" }, Row(Form, 1));
            }
        }

        [Fact]
        public void NothingIsSentWithNeitherBoxOrNoRowTicked()
        {
            using (var Form = Open("SO1001"))
            {
                int Sent = 0;
                // This extra handler only counts raises of the event, so Sent stays zero only if
                // the control never calls out to the host.
                Form.UserControl1.MyGetSetSYSPRO += (ref string Param1, ref string Param2) => Sent += 1;
                Assert.Equal(0, Process(Form, false, false, 0, 1));
                Form.UserControl1.DataGridView1.Rows[0].Cells[0].Value = false;
                Form.UserControl1.DataGridView1.Rows[1].Cells[0].Value = false;
                // The ticks left by the first call are cleared above, so this click has both
                // options on but no row ticked.
                Assert.Equal(0, Process(Form, true, true));
                Assert.Equal(0, Sent);
            }
        }

        [Fact]
        public void AnAnswerThatIsNotDataSetXmlShowsTheErrorInsteadOfRows()
        {
            // The window is built here rather than through Open so that the handler below is in
            // place before the first load.
            using (var Form = new HostForm())
            {
                Form.Show();
                // Puts plain text in Param2 as the answer. The load then raises one message box
                // and leaves the grid empty.
                Form.UserControl1.MyGetSetSYSPRO += (ref string Param1, ref string Param2) => Param2 = "Script failed";
                Assert.Equal(1, CloseDialogs(() => Load(Form, "SO1001")));
                Assert.Equal(0, Form.UserControl1.DataGridView1.RowCount);
            }
        }
    }
}
