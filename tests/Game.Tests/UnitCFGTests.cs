/*
 * Checks that UnitCFG rows parse from table text: strings, integers, 0/1 columns read as booleans,
 * and IsShowShadow kept as an integer.
 */
using Framework;
using Xunit;

namespace Game.Tests
{
    public class UnitCFGTests
    {
        public UnitCFGTests()
        {
            AppRunner.Start();
            App.tableManager.txtStructFolder = "Game.";
        }

        [Fact]
        public void UnitRowsFromTableText()
        {
            App.tableManager.RegisterTxtTables("UnitCFG",
                "ID\tName\tType1\tType2\tAttrID\tClothes\tDis\tHideSelect\tIsPerson\tCanFly\tIsShowShadow\n" +
                "101\tguard\t6\t0\t3\t2001\t0\t0\t1\t0\t1\n" +
                "102\tdragon\t4\t4002\t5\t2002\t3\t1\t0\t1\t0\n");

            UnitCFG guard = App.tableManager.GetTxtDataTable<UnitCFG>("UnitCFG", 101);
            Assert.Equal("guard", guard.Name);
            Assert.Equal(2001, guard.Clothes);
            Assert.True(guard.IsPerson);
            Assert.False(guard.CanFly);
            Assert.Equal(1, guard.IsShowShadow);
            // isMonster and isMonsterBoss have no column. The test expects isMonster false for the
            // guard (Type1 6) and isMonsterBoss true for the dragon (Type1 4, Type2 4002).
            Assert.False(guard.isMonster);

            UnitCFG dragon = App.tableManager.GetTxtDataTable<UnitCFG>("UnitCFG", 102);
            Assert.Equal(4002, dragon.Type2);
            Assert.Equal(3, dragon.Dis);
            Assert.True(dragon.HideSelect);
            Assert.True(dragon.CanFly);
            Assert.True(dragon.isMonsterBoss);
        }
    }
}
