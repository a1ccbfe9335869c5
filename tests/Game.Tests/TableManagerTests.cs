/*
 * Tests for the table manager, which parses tab-separated text into rows keyed by their first
 * column and returns them by table name and ID. Each test registers text under a table name, then
 * reads rows back through the generic getter, the untyped getter or the whole-table getter.
 * Together they cover blank lines, CRLF endings, absent names or IDs, and registering a table
 * again.
 */
using Framework;
using Xunit;

namespace Game.Tests
{
    public class TableManagerTests
    {
        /// <summary>
        /// A header line, then two data rows with an empty line between them; the whole-table test
        /// expects only IDs 1 and 2, so the blank line yields no row.
        /// </summary>
        private const string LAUNCH_CONTROL =
            "ID\tLayerName\tMoveSpeedRateX\tMoveSpeedRateY\tDistanceMinX\tDistanceMinY\tDistanceMaxX\tDistanceMaxY\tDistanceThresold\n" +
            "1\tsky\t10\t20\t-5\t-6\t5\t6\t3\n" +
            "\n" +
            "2\tground\t30\t40\t-7\t-8\t7\t8\t4\n";

        /// <summary>
        /// xUnit builds a new instance for each test, so the runner is started and the folder
        /// setting reapplied before every one.
        /// </summary>
        public TableManagerTests()
        {
            AppRunner.Start();
            App.tableManager.txtStructFolder = "Game.";
        }

        /// <summary>
        /// Every cell is empty except the ID in cell 0, the package name in cell 3, "1" in cell 5
        /// and "77" in cell 11. The test reads these back as PackageName, ShowQuitDialog true and
        /// PlatformID 77.
        /// </summary>
        private static string ChannelRow(int id, string packageName)
        {
            string[] cells = new string[25];
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i] = "";
            }
            cells[0] = id.ToString();
            cells[3] = packageName;
            cells[5] = "1";
            cells[11] = "77";
            return string.Join("\t", cells);
        }

        [Fact]
        public void LaunchControlRowsByIdAndAll()
        {
            App.tableManager.RegisterTxtTables("LaunchControlCFG", LAUNCH_CONTROL);
            LaunchControlCFG row = App.tableManager.GetTxtDataTable<LaunchControlCFG>("LaunchControlCFG", 2);
            Assert.Equal("ground", row.LayerName);
            Assert.Equal(-8, row.DistanceMinY);
            // Assert.Equal compares the key sequence in order.
            Assert.Equal(new[] { 1, 2 }, App.tableManager.GetTxtDataTables("LaunchControlCFG").Keys);
        }

        [Fact]
        public void ChannelInfoFromText()
        {
            string text = "header\r\n" + ChannelRow(5, "com.example.a") + "\r\n" + ChannelRow(6, "com.example.b");
            App.tableManager.RegisterTxtTables("ChannelInfoCFG", text);
            ChannelInfoCFG row = App.tableManager.GetTxtDataTable("ChannelInfoCFG", 6) as ChannelInfoCFG;
            Assert.Equal("com.example.b", row.PackageName);
            Assert.True(row.ShowQuitDialog);
            Assert.Equal(77, row.PlatformID);
        }

        [Fact]
        public void MissingTableOrRowGivesNull()
        {
            App.tableManager.RegisterTxtTables("LaunchControlCFG", LAUNCH_CONTROL);
            Assert.Null(App.tableManager.GetTxtDataTable<LaunchControlCFG>("LaunchControlCFG", 99));
            Assert.Null(App.tableManager.GetTxtDataTable("NoSuchCFG", 1));
            Assert.Null(App.tableManager.GetTxtDataTables("NoSuchCFG"));
        }

        [Fact]
        public void RegisteringAgainReplacesTheRows()
        {
            App.tableManager.RegisterTxtTables("LaunchControlCFG", LAUNCH_CONTROL);
            // The new text replaces the old rows entirely, so ID 1 is gone. A row with more cells
            // than its two-column header still parses.
            App.tableManager.RegisterTxtTables("LaunchControlCFG", "ID\tLayerName\n3\tsea\t0\t0\t0\t0\t0\t0\t0");
            Assert.Null(App.tableManager.GetTxtDataTable("LaunchControlCFG", 1));
            Assert.Equal("sea", App.tableManager.GetTxtDataTable<LaunchControlCFG>("LaunchControlCFG", 3).LayerName);
        }
    }
}
