/*
 * Checks saved game data across restarts. A first GameManager start must give fixed starting
 * values. Changes made through its setters must be read back by a new GameManager after the world
 * is reset with PlayerPrefs kept, and ResetData must bring the starting values back on the next
 * start. A MySerializable subclass then saves and loads each supported property type.
 */
using UnityEngine;
using Xunit;

// Saved data through GameManager over GameUserData / MySerializable and PlayerPrefs.
public class SaveDataTests : Scene
{
    [Fact]
    public void FirstStartGivesTheStartingValuesAndAChangeSurvivesTheNextStart()
    {
        GameManager first = Game();

        Assert.Equal(20, Diamonds());
        Assert.Equal(500, Coins());
        Assert.Equal(5, first.getHongXinHome());
        // Each counter is held as two parts, so the sums are what is checked.
        Assert.Equal(2, first.getZanTingDaoJu1() + first.getZanTingDaoJu2());
        Assert.Equal(2, first.getHuoyuDaoJu1() + first.getHuoyuDaoJu2());
        Assert.Equal(2, first.getHongXinDaoju1() + first.getHongXinDaoju2());
        Assert.Equal(1, first.getNowLevel());
        Assert.Equal(1, first.getLevel1State());
        Assert.Equal(5, first.getMapCounter());
        Assert.Equal(1, first.getNowMapNumber());
        Assert.True(first.getIsOpenMusic());
        Assert.True(first.getIsOpenEffectSound());
        Assert.Equal(0, first.getWanjiaFenShu1() + first.getWanjiaFenShu2());

        first.setJinBi1(300);
        first.setJinBi2(34);
        first.reduceHongXinHome(1);
        first.setWanjiaFenShu1(0);
        first.setWanjiaFenShu2(777);

        // Reset empties the world but leaves PlayerPrefs, so the new GameManager must read 300 +
        // 34 = 334 coins and 5 − 1 = 4 back from storage.
        PlayerLoop.Reset();
        GameManager second = Game();

        Assert.Same(second, GameManager.Instance);
        Assert.Equal(334, Coins());
        Assert.Equal(20, Diamonds());
        Assert.Equal(4, second.getHongXinHome());
        Assert.Equal(777, second.getWanjiaFenShu1() + second.getWanjiaFenShu2());

        second.ResetData();
        second.setNowLevel(1);
        Assert.Equal(0, second.getHongXinHome());
        PlayerLoop.Reset();
        GameManager third = Game();
        Assert.Equal(500, Coins());
        Assert.Equal(5, third.getHongXinHome());
        Assert.Equal(0, third.getWanjiaFenShu1() + third.getWanjiaFenShu2());
        // Starting from 5, reduceHongXinHome(2) and addHongXinHome(3) together must leave 3.
        third.reduceHongXinHome(2);
        third.addHongXinHome(3);
        Assert.Equal(3, third.getHongXinHome());

        // A load with no saved Tuning data runs first and must not throw.
        new Tuning().Load();
        Tuning tuning = new Tuning { speed = 1.5, steps = new[] { 0.25, 2 }, lives = 3, marks = new short[] { 4, 7 } };
        tuning.Save();
        Tuning loaded = new Tuning();
        loaded.Load();
        Assert.Equal(1.5, loaded.speed);
        Assert.Equal(new[] { 0.25, 2 }, loaded.steps);
        Assert.Equal(3, loaded.lives);
        Assert.Equal(new short[] { 4, 7 }, loaded.marks);
    }

    // Saved data of another kind, with the double, double array, short and short array properties MySerializable takes.
    class Tuning : MySerializable
    {
        public double speed { get; set; }
        public double[] steps { get; set; }
        public short lives { get; set; }
        public short[] marks { get; set; }

        public Tuning()
        {
            steps = new double[2];
            marks = new short[2];
        }
    }
}
