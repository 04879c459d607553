/*
 * Checks the program's start-up in three ways. The settings step must create both database files
 * and set the connection string parts. The main window's first menu must open each screen as an
 * MDI child. The licence check must refuse every tested profile ID.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BeldaZa.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_makes_both_database_files_and_the_connections_open_them()
        {
            string folder = TestDataBase.New();

            Assert.True(File.Exists(Path.Combine(folder, "TELNOLOR.db")));
            Assert.True(File.Exists(Path.Combine(folder, "FIRM01.db")));
            // The connection string is split around the file name: the first part ends at the data
            // source and the second begins with the extension.
            Assert.Equal("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=", SoftHR_MDIParent.SA_Company_DataBaseFile_First);
            Assert.StartsWith(".db;", SoftHR_MDIParent.SA_Company_DataBaseFile_Scond);
            // A row written through the company connection is read back there but not through the
            // master connection, so the two open different files.
            DataLayer.DataProvider.MyQuery_ExecuteNonQuery("insert into master_state (mstate_name) values ('Kerala')");
            Assert.Equal("Kerala", DataLayer.DataProvider.MyQuery_Execute_With_DataTable("select mstate_name from master_state").Rows[0][0]);
            Assert.Empty(DataLayer.DataProvider.MyQuery_Execute_With_DataSet_From_MasterDBF("select * from master_state").Tables[0].Rows);
        }

        [Fact]
        public void Main_window_menu_opens_each_screen_as_its_child()
        {
            TestDataBase.New();
            using (SoftHR_MDIParent main = new SoftHR_MDIParent())
            {
                main.Show();
                ToolStripItem[] items = ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().ToArray();
                // The clicks run inside Answering, so any modal dialog a screen opens is closed
                // instead of blocking the test.
                Dialogs.Answering(() => { foreach (ToolStripItem item in items) item.PerformClick(); });

                Assert.True(main.IsMdiContainer);
                Assert.Equal(new[] { "Employee's Register", "Attendance Sheet", "Arrear Salary Sheet" }, items.Select(i => i.Text));
                Assert.Equal(new[] { typeof(employee_info_Register), typeof(Attendance_Sheet), typeof(SalarySheet_Arrear) }, main.MdiChildren.Select(f => f.GetType()));
            }
        }

        [Theory]
        [InlineData("1000")] [InlineData("1001")] [InlineData("1002")] [InlineData("1003")] [InlineData("1004")]
        [InlineData("1005")] [InlineData("1006")] [InlineData("1007")] [InlineData("1008")]
        [InlineData("0")] [InlineData("ABC")]
        public void Licence_check_refuses_on_this_machine(string profileID)
        {
            TestDataBase.New(profileID);

            // Every profile ID here, numeric or not, must make the check return 0.
            Assert.Equal(0, Soft_SecurityChecking.CheckProfileID(SoftHR_MDIParent.SA_Company_ProfileID, 1));
        }
    }
}
