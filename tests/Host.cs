namespace Brimerel.MIP.Reader.Alpha.Domain.Tests
{
    using System.Collections.Generic;
    using Brimerel.MIP.Platform.Domain;
    using Brimerel.MIP.Reader.Domain;
    using Xunit;

    /// <summary>
    /// The host's part, as the example does it: an instrument with read-head filters, its session, the rules and the engine.
    /// </summary>
    internal class Host
    {
        public Host(bool withFilters = true, bool luminoModules = true)
        {
            Instrument = new Instrument { Name = "Reader", SerialNumber = "SN-1", IsInstalledLuminoModules = luminoModules };
            if (withFilters)
            {
                Instrument.Filters.Add(new InstrumentFilter { Module = InstrumentModuleType.FluorometricEmissionSideEquipment, Container = FilterContainerType.ReadHead, Position = 2, Wavelength = 620, Bandwidth = 10, Name = "TRF 620" });
                Instrument.Filters.Add(new InstrumentFilter { Module = InstrumentModuleType.FluorometricEmissionSideEquipment, Container = FilterContainerType.ReadHead, Position = 1, Wavelength = 570, Bandwidth = 100, Name = "Alpha 570" });
            }

            Session = new Session(Instrument);
            Rules = new ProtocolRules(Session);
            Engine = new SimulatedExecutionEngine(Instrument) { IsPlateInside = true };
        }

        public Instrument Instrument { get; }

        public Session Session { get; }

        public ProtocolRules Rules { get; }

        public SimulatedExecutionEngine Engine { get; }

        /// <summary>Creates a step, initializes it and adds it to the session.</summary>
        public T Add<T>(StepType type)
            where T : ProtocolStep
        {
            var step = new Alpha.Domain.DomainStepCreator().CreateProtocolStep(type, new[] { new WellLocation(1, 1) });
            Rules.InitializeStep(step);
            Session.Steps.Add(step);
            return (T)step;
        }

        /// <summary>Validates the step; its result must say whether errors were found.</summary>
        public List<ValidationError> Validate(IProtocolStep step)
        {
            var errors = new List<ValidationError>();
            var valid = Rules.ValidateStep(step, errors);
            Assert.Equal(errors.Count == 0, valid);
            return errors;
        }
    }
}
