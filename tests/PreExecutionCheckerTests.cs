/*
 * Runs PreExecutionChecker over a session holding a dispense step and a TRF filter step, once
 * without a fault and once for each of three faults. The test checks the result, the information
 * list and the procedures the engine recorded.
 */
namespace Brimerel.MIP.Reader.Alpha.Domain.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Brimerel.MIP.Platform.Domain;
    using Brimerel.MIP.Reader.Domain;
    using Xunit;

    public class PreExecutionCheckerTests
    {
        [Theory]
        [InlineData(null)]
        [InlineData("invalid step")]
        [InlineData("other instrument")]
        [InlineData("no plate")]
        public void CheckPassesOnlyOnAValidProtocolAndAlwaysStopsStatusUpdates(string fault)
        {
            var host = new Host();
            var step = host.Add<DispenseStep>(StepType.Dispense);
            host.Add<TRFFilterMeasurementStep>(StepType.TRFFilter);
            var engine = host.Engine;
            // The other-instrument case swaps in an engine whose instrument has serial SN-2, while
            // the session and rules stay bound to SN-1.
            switch (fault)
            {
                case "invalid step":
                    step.Volume = 0;
                    break;
                case "other instrument":
                    engine = new SimulatedExecutionEngine(new Instrument { SerialNumber = "SN-2" });
                    break;
                case "no plate":
                    engine.IsPlateInside = false;
                    break;
            }

            var information = new List<PreExecutionInformation>();

            // The check passes only without a fault, and only then is the information list empty.
            // Only the invalid step produces an entry tied to the dispense step's Id.
            Assert.Equal(fault == null, new PreExecutionChecker().Execute(engine, host.Session, host.Rules, true, information));
            Assert.Equal(fault == null, information.Count == 0);
            Assert.Equal(fault == "invalid step", information.Any(item => item.StepId == step.Id));
            // Whether the check passes or fails, the engine records exactly one procedure, the
            // stop of measurement status updates.
            Assert.Equal(InstrumentAsyncProcedures.StopUpdateMeasurementStatus, Assert.Single(engine.ExecutedProcedures).Procedure);
        }
    }
}
