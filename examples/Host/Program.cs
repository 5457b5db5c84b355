// The host's part: the platform would load the reader's domain layer and call it; this program
// creates its classes on the stand-in platform (stubs/) and runs each job once.
namespace Brimerel.MIP.Reader.Alpha.Domain.Example
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Brimerel.MIP.Platform.Domain;
    using Brimerel.MIP.Reader.Domain;

    /// <summary>
    /// Runs each job of the reader's domain layer and prints what it returned.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var instrument = new Instrument { Name = "Alpha reader", SerialNumber = "SN-0001", IsInstalledLuminoModules = true };
            instrument.Filters.Add(new InstrumentFilter { Module = InstrumentModuleType.FluorometricEmissionSideEquipment, Container = FilterContainerType.ReadHead, Position = 2, Wavelength = 620, Bandwidth = 10, Name = "TRF 620" });
            instrument.Filters.Add(new InstrumentFilter { Module = InstrumentModuleType.FluorometricEmissionSideEquipment, Container = FilterContainerType.ReadHead, Position = 1, Wavelength = 570, Bandwidth = 100, Name = "Alpha 570" });
            var session = new Session(instrument);
            var engine = new SimulatedExecutionEngine(instrument);
            var rules = new ProtocolRules(session);

            Console.WriteLine("== Steps: created, initialized, validated");
            var creator = new Alpha.Domain.DomainStepCreator();
            var wells = new[] { new WellLocation(1, 1), new WellLocation(1, 2) };
            // Enum.GetValues returns an entry for each named member, so an alias such as TRFFilter
            // repeats TRFFilterMeasurement; Distinct keeps one entry per value, so the 18 distinct
            // step types are each created once instead of measurement types being created twice.
            foreach (var type in Enum.GetValues<StepType>().Distinct())
            {
                // Main has no catch, so a step type the creator throws on ends the whole run here.
                var step = creator.CreateProtocolStep(type, wells);
                // Each step is initialized and validated through the rules built on this session,
                // and is added to the session's step list, which later lines search and refer to
                // by step id.
                rules.InitializeStep(step);
                session.Steps.Add(step);
                // A fresh list per step keeps one step's messages out of the next step's line.
                var errors = new List<ValidationError>();
                var valid = rules.ValidateStep(step, errors);
                Console.WriteLine($"{step.GetType().Name}: valid {valid} {string.Join("; ", errors.Select(error => error.Message))}");
            }

            Console.WriteLine("== Rules");
            // Single throws if the session holds no TRFFilterMeasurementStep or more than one.
            // Passing each distinct step type once keeps duplicate types out of the session.
            var trfStep = session.Steps.OfType<TRFFilterMeasurementStep>().Single();
            var delayErrors = new List<ValidationError>();
            // The times are in ms: a 1000 ms delay with a 1500 ms integration is checked against
            // the step found above, and any messages are collected in their own list.
            Console.WriteLine($"TRF delay 1000 ms, integration 1500 ms valid: {rules.AreDelayAndIntegrationValid(trfStep.Id, 1000, 1500, delayErrors)} {string.Join("; ", delayErrors.Select(error => error.Message))}");
            rules.GetAlphaMeasurementTimeLimits(out var excitationMin, out var excitationMax, out var delayMin, out var delayMax, out var integrationMin, out var integrationMax);
            Console.WriteLine($"Alpha limits: excitation {excitationMin}-{excitationMax}, delay {delayMin}-{delayMax}, integration {integrationMin}-{integrationMax}");
            // Only TRF spectrum and fluorometric multi-wavelength steps are asked whether their
            // optics are selectable.
            foreach (var step in session.Steps.Where(step => step is TRFSpectrumMeasurementStep || step is FluorometricMultiWLMeasurementStep))
            {
                Console.WriteLine($"{step.GetType().Name} optics selectable: {rules.IsOpticsSelectable(step.Id)}");
            }

            Console.WriteLine("== Pre-execution check");
            foreach (var plateInside in new[] { true, false })
            {
                // The same engine is reused with only the plate flag changed. The simulated engine
                // adds "No plate is inside the instrument." and fails only when the request asks
                // for the plate check and no plate is inside.
                engine.IsPlateInside = plateInside;
                // A new information list and a new checker for each pass keep the two runs'
                // messages apart.
                var information = new List<PreExecutionInformation>();
                var passed = new PreExecutionChecker().Execute(engine, session, rules, true, information);
                Console.WriteLine($"Plate inside {plateInside}: passed {passed} {string.Join("; ", information.Select(item => item.Message))}");
            }

            Console.WriteLine("== Capabilities");
            var capability = new InstrumentCapability(instrument);
            // The sizes are uint, while the volume range takes an int, so each size is cast. A
            // size above int.MaxValue would wrap to a negative number in the default unchecked
            // context.
            foreach (var size in capability.GetDispencerSyringeSizes())
            {
                capability.GetDispensingVolumeRangeFromSyringeSize((int)size, out var volumeMin, out var volumeMax);
                Console.WriteLine($"Syringe {size}: pullbacks {string.Join(",", capability.GetDispencerPullbackVolumes(size))}, default {capability.GetDefaultPullbackVolume(size)}, dispensing {volumeMin}-{volumeMax}");
            }

            foreach (var prime in new[] { true, false })
            {
                // true asks for the priming range and false for the emptying range, as the printed
                // label shows.
                capability.GetDispenserPrimingVolumeRange(out var min, out var max, out var stepSize, out var defaultValue, prime);
                Console.WriteLine($"{(prime ? "Priming" : "Emptying")}: {min}-{max} by {stepSize}, default {defaultValue}");
            }

            // The values are in hundredths of a degree Celsius, so 3700 would print as 3700 cC,
            // meaning 37.00 °C.
            capability.GetMonitoringTemperatureCentiCelsiusLimits(out var temperature, out var temperatureMin, out var temperatureMax);
            capability.GetO2GasAtmosphereRangeAndDefault(out var o2, out var o2Min, out var o2Max);
            capability.GetCO2GasAtmosphereRangeAndDefault(out var co2, out var co2Min, out var co2Max);
            // l2 may come back null, which line output shows as "-".
            capability.GetDispenserPositionLabels(out var f1, out var l1, out var l2);
            capability.GetShakeTimingMaximumValues(out var durationMax, out var onTimeMax, out var offTimeMax);
            var wavelengths = capability.GetFilterWavelengthRange();
            var bandwidths = capability.GetFilterBandwidthRange();
            Console.WriteLine($"Filters: wavelength {wavelengths.Minimum}-{wavelengths.Maximum} (default {capability.GetFilterDefaultWavelength()}), bandwidth {bandwidths.Minimum}-{bandwidths.Maximum} (default {capability.GetFilterDefaultBandwidth()}), technologies {string.Join(",", capability.GetFilterTechnologies())} (default {capability.GetDefaultFilterTechnology()})");
            Console.WriteLine($"Temperature {temperature} cC ({temperatureMin}-{temperatureMax}); O2 {o2}% ({o2Min}-{o2Max}); CO2 {co2}% ({co2Min}-{co2Max})");
            // Available positions are asked for dispenser 1 only.
            Console.WriteLine($"Positions: {f1}/{l1}/{l2 ?? "-"}, available {string.Join(",", capability.GetAvailableDispenserPositions(1))}; shake maxima {durationMax}/{onTimeMax}/{offTimeMax}");
            Console.WriteLine($"Reports: {string.Join(",", capability.GetSupportedReportTypes())}");
            var knowledge = new ProtocolCapabilityKnowledge();
            // Reflection lists each public property of the knowledge object. A value that is
            // IEnumerable is joined with commas, so a list of speeds {300, 600} prints as
            // "300,600", and any other value prints through its ToString.
            foreach (var property in typeof(ProtocolCapabilityKnowledge).GetProperties())
            {
                var value = property.GetValue(knowledge);
                Console.WriteLine($"{property.Name}: {(value is IEnumerable values ? string.Join(",", values.Cast<object>()) : value)}");
            }

            Console.WriteLine("== Errors and procedures");
            Console.WriteLine(capability.GetErrorMessage(1, true, false));
            Console.WriteLine(capability.GetErrorMessage(4242, false, true));
            // The simulated engine only appends the procedure to ExecutedProcedures, so the next
            // line lists what was recorded, in call order.
            engine.ExecuteInstrumentProcedure(new LATModuleCalibrationProcedure("LUM-1", "TRF-1", "ALPHA-1"));
            Console.WriteLine($"Executed: {string.Join(", ", engine.ExecutedProcedures.Select(procedure => procedure.Procedure))}");
        }
    }
}
