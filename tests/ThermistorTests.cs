/*
 * Builds the six thermistor tables and checks that each has 136 rows, that temperature falls one
 * degree per row from 125 while resistance rises, and that row 100 holds consistent values.
 */
using Xunit;

namespace NCP81111.Tests
{
    public class ThermistorTests
    {
        [Fact]
        public void SixTablesAgreeAtRow100()
        {
            Thermistor.InitThermistor();
            foreach (double[] table in new[] { Thermistor.Temps, Thermistor.ThermRes, Thermistor.ColdIBias, Thermistor.HighR, Thermistor.HotIBias, Thermistor.LowR })
            {
                Assert.Equal(136, table.Length);
            }
            for (int i = 0; i < 136; i++)
            {
                // Row i is 125 - i degrees, so row 100 is 25 and row 135 is -10.
                Assert.Equal(125.0 - i, Thermistor.Temps[i]);
                if (i > 0)
                {
                    Assert.True(Thermistor.ThermRes[i] > Thermistor.ThermRes[i - 1]);
                }
            }
            Assert.Equal(25.0, Thermistor.Temps[100]);
            Assert.Equal(220.0, Thermistor.ThermRes[100]);
            Assert.Equal(4.828E-06, Thermistor.ColdIBias[100], 9);
            Assert.Equal(172620.0, Thermistor.HighR[100], 0);
            Assert.Equal(5.794E-05, Thermistor.HotIBias[100], 8);
            Assert.Equal(11522.0, Thermistor.LowR[100], 0);
        }
    }
}
