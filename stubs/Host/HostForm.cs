// Stand-in for the host ERP program, which can't be had here: a window that holds UserControl1
// in a pane, keeps the company data in an in-memory SQLite database seeded from Seed.sql, and
// runs the control's ExecuteScript requests. It is also the project's start:
//   mono Host.exe SALESORDER
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ArtWorkJobClassification;
using Microsoft.Data.Sqlite;

namespace Host
{
    public class HostForm : Form
    {
        public readonly UserControl1 UserControl1 = new UserControl1();
        private readonly SqliteConnection Connection = new SqliteConnection("Data Source=:memory:");

        public HostForm()
        {
            Text = "Host (stand-in)";
            ClientSize = UserControl1.Size;
            UserControl1.Dock = DockStyle.Fill;
            Controls.Add(UserControl1);
            UserControl1.MyGetSetSYSPRO += GetSetSYSPRO;
            Connection.Open();
            var SeedCommand = Connection.CreateCommand();
            using (var SeedReader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Host.Seed.sql")))
                SeedCommand.CommandText = SeedReader.ReadToEnd();
            SeedCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Answers "ExecuteScript:Name(arg, arg, ...)" in Param1: runs the statement under the header
        /// "-- Name(@p1, @p2, ...)" of the script in Param2, binding the arguments in order, and
        /// answers in Param2 with the rows as DataSet XML (table WipMaster), or NOD for no rows.
        /// </summary>
        public void GetSetSYSPRO(ref string Param1, ref string Param2)
        {
            var Call = Regex.Match(Param1, @"^ExecuteScript:(\w+)\((.*)\)$");
            string[] Arguments = Call.Groups[2].Value.Split(new[] { ", " }, StringSplitOptions.None);
            var Function = Regex.Match(Param2, @"^-- " + Call.Groups[1].Value + @"\(([^)]*)\)\r?\n([^;]*);", RegexOptions.Multiline);
            string[] Names = Function.Groups[1].Value.Split(',');
            var Command = Connection.CreateCommand();
            Command.CommandText = Function.Groups[2].Value;
            for (int i = 0; i < Names.Length; i++)
            {
                Command.Parameters.AddWithValue(Names[i].Trim(), Arguments[i]);
            }

            var Table = new DataTable("WipMaster");
            using (var Reader = Command.ExecuteReader())
            {
                Table.Load(Reader);
            }

            if (Table.Rows.Count == 0)
            {
                Param2 = "NOD";
                return;
            }

            var Data = new DataSet();
            Data.Tables.Add(Table);
            Param2 = Data.GetXml();
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var Form = new HostForm();
            object KeyName = "SalesOrder";
            object KeyValue = args[0];
            Form.Shown += (sender, e) => Form.UserControl1.LinkedFromForm(ref KeyName, ref KeyValue);
            Application.Run(Form);
        }
    }
}
