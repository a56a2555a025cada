using CheckMethods;
using Xunit;
using static TableMethods.TableMethods;
using static TableMethods.WaterTable.WaterIndex;

namespace WinFormsApp1.Tests
{
    /// <summary>
    /// One test a state, built as the main window builds UserInputs, checked against IAPWS-IF97.
    /// </summary>
    public class PropertyTests
    {
        [Fact]
        public void SaturatedLiquidFromTemperature()
        {
            double[] output = new SaturatedWater(new UserInputs("Saturated Liquid", "OUTPUT=f(Sat.T)", 100, 0)).OutputProperties;
            Assert.Equal(0.10142, output[SLIndex["p"]], 0.0001);
            Assert.Equal(419.10, output[SLIndex["hl"]], 0.1);
            Assert.Equal(1.3070, output[SLIndex["sl"]], 0.001);
        }

        [Fact]
        public void SaturatedVaporFromPressure()
        {
            double[] output = new SaturatedWater(new UserInputs("Saturated Vapor", "OUTPUT=f(Sat.p)", 1, 0)).OutputProperties;
            Assert.Equal(179.89, output[SVIndex["T"]], 0.1);
            Assert.Equal(2777.1, output[SVIndex["hv"]], 0.5);
            Assert.Equal(6.5850, output[SVIndex["sv"]], 0.002);
        }

        [Fact]
        public void LiquidVaporMixtureFromPressureAndEnthalpy()
        {
            double[] output = new LiquidVaporMixture(new UserInputs("Liquid-Vapor Mixture", "OUTPUT=f(Sat.p, h)", 1, 1500)).OutputProperties;
            Assert.Equal(0.366, output[6], 0.001);
            Assert.Equal(1500, output[4], 0.01);
        }

        [Fact]
        public void SuperHeatedVaporFromPressureAndTemperatureOrEntropy()
        {
            double[] output = new SuperHeatedVapor(new UserInputs("SuperHeated Vapor", "OUTPUT=f(Sat.p, T)", 1, 300)).OutputProperties;
            Assert.Equal(0.25798, output[SHVIndex["v"]], 0.00001);
            Assert.Equal(3051.7, output[SHVIndex["h"]], 0.1);
            Assert.Equal(7.1247, output[SHVIndex["s"]], 0.0001);
            output = new SuperHeatedVapor(new UserInputs("SuperHeated Vapor", "OUTPUT=f(Sat.p, s)", 1, 7)).OutputProperties;
            Assert.Equal(267.8, output[SHVIndex["T"]], 1.0);
            Assert.Equal(2982.3, output[SHVIndex["h"]], 2.0);
        }

        [Theory]
        [InlineData(0.01, 100, 2687.4)] // the first block: 0.01 is paired with 0.02
        [InlineData(1.2, 300, 3046.4)] // between the 1 and 1.4 MPa blocks
        public void SuperHeatedVaporInterpolatesBetweenPressureBlocks(double p, double T, double h)
        {
            double[] output = new SuperHeatedVapor(new UserInputs("SuperHeated Vapor", "OUTPUT=f(Sat.p, T)", p, T)).OutputProperties;
            Assert.Equal(p, output[SHVIndex["p"]], 0.000001);
            Assert.Equal(h, output[SHVIndex["h"]], 0.5);
        }

        [Fact]
        public void SuperHeatedVaporFromTemperatureAndEntropyTakesNearestTablePressure()
        {
            double[] output = new SuperHeatedVapor(new UserInputs("SuperHeated Vapor", "OUTPUT=f(T, s)", 300, 7)).OutputProperties;
            Assert.Equal(300, output[SHVIndex["T"]]);
            Assert.Equal(1.4, output[SHVIndex["p"]]);
            Assert.Equal(6.95534, output[SHVIndex["s"]]);
            output = new SuperHeatedVapor(new UserInputs("SuperHeated Vapor", "OUTPUT=f(T, s)", 300, 7.12471)).OutputProperties;
            Assert.Equal(1, output[SHVIndex["p"]]); // the exact match
        }

        [Fact]
        public void CompressedLiquidFromPressureAndTemperature()
        {
            double[] output = new CompressedLiquid(new UserInputs("Compressed Liquid", "OUTPUT=f(Sat.p, T)", 10, 100)).OutputProperties;
            Assert.Equal(0.0010385, output[CLIndex["v"]], 0.0000001);
            Assert.Equal(426.5, output[CLIndex["h"]], 0.1);
            // Above Tsat of the 5 MPa block, which is extrapolated; this once hung.
            Task<double[]> above = Task.Run(() => new CompressedLiquid(new UserInputs("Compressed Liquid", "OUTPUT=f(Sat.p, T)", 7, 270)).OutputProperties);
            Assert.True(above.Wait(10000));
            Assert.Equal(0.0012993, above.Result[CLIndex["v"]], 0.000001);
            Assert.Equal(1184.6, above.Result[CLIndex["h"]], 0.5);
            // At the first block's own pressure; this once gave NaN.
            output = new CompressedLiquid(new UserInputs("Compressed Liquid", "OUTPUT=f(Sat.p, T)", 5, 80)).OutputProperties;
            Assert.Equal(338.9, output[CLIndex["h"]], 0.1);
        }
    }
}
