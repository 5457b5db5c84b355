/*
 * Checks what InstrumentCapability reports about dispenser syringes, priming and error texts, and
 * that the simulated engine records an executed LAT calibration procedure. All of it runs against
 * the instrument that Host builds, named Reader with serial SN-1. xUnit creates a new class
 * instance for each test, so every test gets its own Host from the field initializer.
 */
namespace Brimerel.MIP.Reader.Alpha.Domain.Tests
{
    using System;
    using System.Linq;
    using Brimerel.MIP.Platform.Domain;
    using Xunit;

    public class InstrumentCapabilityTests
    {
        private readonly Host host = new Host();

        [Fact]
        public void PullbacksAreKnownOnlyForTheSupportedSyringes()
        {
            var capability = new InstrumentCapability(host.Instrument);

            // The supported syringe sizes are exactly 1000 and 5000, in this order, and each
            // size's default pullback must be one of its listed pullback volumes.
            Assert.Equal(new uint[] { 1000, 5000 }, capability.GetDispencerSyringeSizes());
            foreach (var size in capability.GetDispencerSyringeSizes())
            {
                Assert.Contains(capability.GetDefaultPullbackVolume(size), capability.GetDispencerPullbackVolumes(size));
            }

            // The 5000 syringe's pullback list is the 1000 list scaled by five, element by element
            // and in the same order.
            Assert.Equal(capability.GetDispencerPullbackVolumes(1000).Select(volume => volume * 5), capability.GetDispencerPullbackVolumes(5000));
            // Assert.Throws requires exactly Exception and rejects subclasses, so an unsupported
            // size such as 2000 must throw that base type.
            Assert.Throws<Exception>(() => capability.GetDispencerPullbackVolumes(2000));
            Assert.Throws<Exception>(() => capability.GetDefaultPullbackVolume(2000));
            // An unknown size returns false and sets both outputs to zero rather than leaving
            // stale values.
            Assert.False(capability.GetDispensingVolumeRangeFromSyringeSize(2000, out var min, out var max));
            Assert.Equal((0, 0), (min, max));
            Assert.True(capability.GetDispensingVolumeRangeFromSyringeSize(5000, out min, out max));
            Assert.Equal((5, 25000), (min, max));
        }

        [Theory]
        [InlineData(true, 1500u)]
        [InlineData(false, 800u)]
        public void PrimingAndEmptyingHaveTheirOwnDefault(bool prime, uint expected)
        {
            // Priming and emptying share the 100 to 5000 range and differ only in the default,
            // 1500 for priming and 800 otherwise; the discarded output is not checked.
            Assert.True(new InstrumentCapability(host.Instrument).GetDispenserPrimingVolumeRange(out var min, out var max, out _, out var defaultValue, prime));
            Assert.Equal((100u, 5000u, expected), (min, max, defaultValue));
        }

        [Fact]
        public void ErrorMessageIsTheCodesTextLedByTheInstrument()
        {
            var capability = new InstrumentCapability(host.Instrument);

            // The flags pick the prefix: bare text here, a Warning or Error prefix with the
            // instrument name and serial below, and a generated text for an unknown code such as
            // 4242.
            Assert.Equal("No error.", capability.GetErrorMessage(0, true, false, false));
            Assert.Equal("Warning 0 (Reader, SN-1): No error.", capability.GetErrorMessage(0, false, true));
            Assert.Equal("Error 4242 (Reader, SN-1): Unknown error code 4242.", capability.GetErrorMessage(4242, true, false));
        }

        [Fact]
        public void LatCalibrationIsExecutedWithItsSerialNumbers()
        {
            host.Engine.ExecuteInstrumentProcedure(new LATModuleCalibrationProcedure("LUM-1", "TRF-1", "ALPHA-1"));

            var procedure = Assert.IsType<LATModuleCalibrationProcedure>(Assert.Single(host.Engine.ExecutedProcedures));
            Assert.Equal((InstrumentAsyncProcedures.Calibrate_LATFilterModule, "LUM-1", "TRF-1", "ALPHA-1"), (procedure.Procedure, procedure.LATLuminoSerialNumber, procedure.LATTRFSerialNumber, procedure.LATAlphaSerialNumber));
        }
    }
}
