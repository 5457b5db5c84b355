namespace Brimerel.MIP.Reader.Alpha.Domain
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Brimerel.MIP.Platform.Domain;
    using Brimerel.MIP.Reader.Domain;

    /// <summary>
    /// Class holding common constants
    /// </summary>
    [SuppressMessage(
        "Microsoft.Maintainability",
        "CA1506:AvoidExcessiveClassCoupling",
        Justification = "Reviewd. Suppression is OK here.")]
    public static class CommonConst
    {
        #region HeaterSettings
        /// <summary>
        /// The default monitoring temperature is 200 cC.
        /// </summary>
        public const int DEFAULT_MONITORING_TEMPERATURE_CENTICELSIUS = 2 * 10 * 10;
        /// <summary>
        /// 100 cC.
        /// </summary>
        public const int MINIMUM_MONITORING_TEMPERATURE_CENTICELSIUS = 1 * 10 * 10;
        /// <summary>
        /// 450 cC.
        /// </summary>
        public const int MAXIMUM_MONITORING_TEMPERATURE_CENTICELSIUS = 45 * 10;

        #endregion Heater Settings

        #region Photometric

        #region Common

        /// <summary>
        /// Maximum scaling factor for photometric normal measurements
        /// </summary>
        public const float MAXIMUM_SCALING_FACTOR = 1e+20f;

        /// <summary>
        /// Minimum scaling factor for photometric normal measurements
        /// </summary>
        public const float MINIMUM_SCALING_FACTOR = 1e-20f;

        /// <summary>
        /// Default order of shaking versus measuring
        /// </summary>
        public const MovementType DEFAULT_MEASUREMENT_ORDER = MovementType.ShakeMeasure;

        #endregion Common

        #region Multiple Wavelength

        /// <summary>
        /// Minimum sampling time (10 milliseconds) for Photometric Multi WL
        /// </summary>
        /// <remarks>
        /// Hardware limitation 0.000001 (in samples/second)
        /// Even though AADI values are rounded into multiple of 10 due to KineticController issues
        /// </remarks>
        public const int MINIMUM_SAMPLING_TIME_MILLISECONDS = 10;

        /// <summary>
        /// Maximum sampling time (1 second) for Photometric Multi WL
        /// </summary>
        public const int MAXIMUM_SAMPLING_TIME_MILLISECONDS = 1000;

        /// <summary>
        /// Maximum sampling time (10 seconds) for Luminometric integral and TRF (TRF only, not for TRF Multi WL) -- Defect#828
        /// </summary>
        public const int MAXIMUM_SAMPLING_TIME_LUMINO_TRF_MILLISECONDS = 10000;

        /// <summary>
        /// Minimum time between two wells (10 ms, minimum interval) (StepLanguage value)
        /// </summary>
        /// <remarks>
        /// This should be same as the <see cref="MINIMUM_SAMPLING_TIME_MILLISECONDS"/>,
        /// but in the code we separate them so that <see cref="MINIMUM_SAMPLING_TIME_MILLISECONDS"/> is only use for Photometric Multi WL
        /// </remarks>
        public const int MINIMUM_WELL_INTERVAL_MILLISECONDS = 10;

        /// <summary>
        /// Maximum interval between measured wells (60 seconds)
        /// Time resolution is 10 ms
        /// </summary>
        public const int MAXIMUM_WELL_INTERVAL_MILLISECONDS = 60000;

        /// <summary>
        /// Default time between two measured wells (10 milliseconds, i.e. no interval between wells)
        /// Default value matching with <see cref="MINIMUM_WELL_INTERVAL_MILLISECONDS"/>
        /// </summary>
        public const int DEFAULT_WELL_INTERVAL_MILLISECONDS = 10;

        /// <summary>
        /// Maximum well interval settable steps is 10 ms
        /// </summary>
        public const int WELL_INTERVAL_STEP_MILLISECONDS = 10;

        /// <summary>
        /// The default value of excitation wavelength (translated value as shown on screen) 260nm
        /// </summary>
        public const int PHOTOMETRIC_MULTIWL_EXCITATION_DEFAULT_NM_UI = 260;

        /// <summary>
        /// The minimal value of excitation wavelength (translated value as shown on screen) 200nm
        /// </summary>
        public const int PHOTOMETRIC_MULTIWL_EXCITATION_MIN_NM_UI = 200;

        /// <summary>
        /// The maximum value of excitation wavelength (translated value as shown on screen) 1000nm
        /// </summary>
        public const int PHOTOMETRIC_MULTIWL_EXCITATION_MAX_NM_UI = 1000;

        /// <summary>
        /// The maximum number of excitation wavelengths present
        /// </summary>
        public const int PHOTOMETRIC_MULTIWL_MAX_NUMBER_OF_WAVELENGTHS = 5;

        /// <summary>
        /// Has pathlength correction been activated (default: Off)
        /// </summary>
        public const bool PHOTOMETRIC_MULTIWL_PATHLENGTH_CORRECTION_DEFAULT_ON = false;

        #endregion Multiple Wavelength

        #region Wavelength Spectrum

        /// <summary>
        /// The minimal value of excitation start wavelength (translated value as shown on screen) 200nm
        /// </summary>
        public const int PHOTOMETRIC_SPECTRUM_EXCITATION_START_MIN_NM = 200;

        /// <summary>
        /// The maximum value of excitation start wavelength (translated value as shown on screen) 999nm
        /// </summary>
        public const int PHOTOMETRIC_SPECTRUM_EXCITATION_START_MAX_NM = 999;

        /// <summary>
        /// The default value of excitation start wavelength (translated value as shown on screen) 300nm
        /// </summary>
        public const int PHOTOMETRIC_SPECTRUM_EXCITATION_START_DEFAULT_NM = 300;

        /// <summary>
        /// The minimal value of excitation end wavelength (translated value as shown on screen) 201nm
        /// </summary>
        public const int PHOTOMETRIC_SPECTRUM_EXCITATION_END_MIN_NM = 201;

        /// <summary>
        /// The maximum value of excitation end wavelength (translated value as shown on screen) 1000nm
        /// </summary>
        public const int PHOTOMETRIC_SPECTRUM_EXCITATION_END_MAX_NM = 1000;

        /// <summary>
        /// The default value of excitation end wavelength (translated value as shown on screen) 800nm
        /// </summary>
        public const int PHOTOMETRIC_SPECTRUM_EXCITATION_END_DEFAULT_NM = 800;

        /// <summary>
        /// The minimal value of step size for photometric wavelengths
        /// </summary>
        public const int PHOTOMETRIC_SPECTRUM_EXCITATION_STEP_MIN_NM = 1;

        /// <summary>
        /// The maximum value of step size for photometric wavelengths
        /// </summary>
        public const int PHOTOMETRIC_SPECTRUM_EXCITATION_STEP_MAX_NM = 100;

        /// <summary>
        /// The default value of step size for photometric wavelengths
        /// </summary>
        public const int PHOTOMETRIC_SPECTRUM_EXCITATION_STEP_DEFAULT_NM = 1;

        /// <summary>
        /// Has pathlength correction been activated (default: Off)
        /// </summary>
        public const bool PHOTOMETRIC_SPECTRUM_PATHLENGTH_CORRECTION_DEFAULT_ON = false;

        #endregion Wavelength Spectrum

        #endregion Photometric

        #region Fluorometric

        #region Fluorometric Multiple Wavelength

        #region Above Plate

        /// <summary>
        /// The minimal value of the excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_ABOVE_PLATE_EXCITATION_MIN_NM_UI = 200;

        /// <summary>
        /// The maximum value of the excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_ABOVE_PLATE_EXCITATION_MAX_NM_UI = 1000;

        /// <summary>
        /// The default value of above plate excitation wavelength in nm
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_ABOVE_PLATE_EXCITATION_DEFAULT_NM_UI = 485;

        /// <summary>
        /// The smallest possible step
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_ABOVE_PLATE_EXCITATION_STEP_NM_UI = 1;

        /// <summary>
        /// The minimal value of the emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_ABOVE_PLATE_EMISSION_MIN_NM_UI = 270;

        /// <summary>
        /// The maximum value of the emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_ABOVE_PLATE_EMISSION_MAX_NM_UI = 840;

        /// <summary>
        /// The default value of above plate emission wavelength in nm
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_ABOVE_PLATE_EMISSION_DEFAULT_NM_UI = 520;

        /// <summary>
        /// The smallest possible step
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_ABOVE_PLATE_EMISSION_STEP_NM_UI = 1;

        /// <summary>
        /// The maximum number of excitation wavelengths for the above plate module
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_ABOVE_PLATE_MAX_NUMBER_OF_WAVELENGTHS = 5;

        /// <summary>
        /// The default top excitation bandwidth
        /// </summary>
        public const BandwidthSelection FLUOROMETRIC_MULTIWL_ABOVE_PLATE_DEFAULT_EXCITATION_BANDWIDTH = BandwidthSelection.BandwidthNarrow;

        #endregion Above Plate

        #region Below Plate

        /// <summary>
        /// The minimum value of the below plate excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_BELOW_PLATE_EXCITATION_MIN_NM_UI = 230;

        /// <summary>
        /// The maximum value of the from bottom excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_BELOW_PLATE_EXCITATION_MAX_NM_UI = 850;

        /// <summary>
        /// The default value of below plate excitation wavelength in nm
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_BELOW_PLATE_EXCITATION_DEFAULT_NM_UI = 485;

        /// <summary>
        /// The smallest possible step
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_BELOW_PLATE_EXCITATION_STEP_NM_UI = 1;

        /// <summary>
        /// The minimum value of the below plate emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_BELOW_PLATE_EMISSION_MIN_NM_UI = 270;

        /// <summary>
        /// The maximum value of the below plate emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_BELOW_PLATE_EMISSION_MAX_NM_UI = 840;

        /// <summary>
        /// The default below emission wavelength
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_BELOW_PLATE_EMISSION_DEFAULT_NM_UI = 520;

        /// <summary>
        /// The smallest possible step
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_BELOW_PLATE_EMISSION_STEP_NM_UI = 1;

        /// <summary>
        /// The maximum number of excitation wavelengths for the below plate module
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_BELOW_PLATE_MAX_NUMBER_OF_WAVELENGTHS = 5;

        /// <summary>
        /// The bottom (below) excitation bandwidth
        /// </summary>
        public const BandwidthSelection FLUOROMETRIC_MULTIWL_BELOW_PLATE_DEFAULT_EXCITATION_BANDWIDTH = BandwidthSelection.BandwidthNarrow;

        #endregion Below Plate

        /// <summary>
        /// Default reading type for flu multi wavelength
        /// </summary>
        public const ReadingType FLUOROMETRIC_MULTIWL_DEFAULT_READING = ReadingType.Top;

        /// <summary>
        /// The default excitation bandwidth
        /// </summary>
        public const BandwidthSelection FLUOROMETRIC_MULTIWL_DEFAULT_EXCITATION_BANDWIDTH = BandwidthSelection.BandwidthNarrow;

        /// <summary>
        /// The default value of excitation wavelength in nm
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_EXCITATION_DEFAULT_NM_UI = 485;

        /// <summary>
        /// The default value of emission wavelength in nm
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_EMISSION_DEFAULT_NM_UI = 520;

        /// <summary>
        /// The maximum number of wavelengths present
        /// </summary>
        public const int FLUOROMETRIC_MULTIWL_MAX_NUMBER_OF_WAVELENGTHS = 5;

        #endregion Fluorometric Multiple Wavelength

        #region Fluorometric Wavelength Spectrum

        #region Above Plate

        /// <summary>
        /// The minimal value of the excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_ABOVE_PLATE_EXCITATION_MIN_NM_UI = 200;

        /// <summary>
        /// The maximum value of the excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_ABOVE_PLATE_EXCITATION_MAX_NM_UI = 840;

        /// <summary>
        /// The minimal value of the emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_ABOVE_PLATE_EMISSION_MIN_NM_UI = 270;

        /// <summary>
        /// The maximum value of the emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_ABOVE_PLATE_EMISSION_MAX_NM_UI = 840;

        /// <summary>
        /// The default selected fixed wavelength type for above plate
        /// </summary>
        public const WavelengthType FLUOROMETRIC_SPECTRUM_ABOVE_PLATE_FIXED_WAVELENGTH_TYPE = WavelengthType.Excitation;

        /// <summary>
        /// The default fixed excitation wavelength in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_ABOVE_PLATE_DEFAULT_FIXED_WAVELENGTH_NM = 450;

        /// <summary>
        /// The default top excitation bandwidth
        /// </summary>
        public const BandwidthSelection FLUOROMETRIC_SPECTRUM_ABOVE_PLATE_DEFAULT_EXCITATION_BANDWIDTH = BandwidthSelection.BandwidthWide;

        /// <summary>
        /// The default above plate start wavelength translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_ABOVE_PLATE_WAVELENGTH_DEFAULT_START_MIN_NM = 470;

        /// <summary>
        /// The default above plate end wavelength translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_ABOVE_PLATE_WAVELENGTH_DEFAULT_END_MIN_NM = 600;

        /// <summary>
        /// The default above plate wavelength step translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_ABOVE_PLATE_WAVELENGTH_STEP_MIN_NM = 1;

        /// <summary>
        /// The default above plate wavelength step translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_ABOVE_PLATE_WAVELENGTH_STEP_MAX_NM = 100;

        /// <summary>
        /// The default above plate wavelength step translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_ABOVE_PLATE_WAVELENGTH_STEP_DEFAULT_NM = 1;

        #endregion Above Plate

        #region Below Plate

        /// <summary>
        /// The minimum value of the below plate excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_BELOW_PLATE_EXCITATION_MIN_NM_UI = 230;

        /// <summary>
        /// The maximum value of the below plate excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_BELOW_PLATE_EXCITATION_MAX_NM_UI = 840;

        /// <summary>
        /// The minimum value of the below plate emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_BELOW_PLATE_EMISSION_MIN_NM_UI = 270;

        /// <summary>
        /// The maximum value of the below plate emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_BELOW_PLATE_EMISSION_MAX_NM_UI = 840;

        /// <summary>
        /// The default selected fixed wavelength type for below plate
        /// </summary>
        public const WavelengthType FLUOROMETRIC_SPECTRUM_BELOW_PLATE_FIXED_WAVELENGTH_TYPE = WavelengthType.Excitation;

        /// <summary>
        /// The default fixed excitation wavelength in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_BELOW_PLATE_DEFAULT_FIXED_WAVELENGTH_NM = 450;

        /// <summary>
        /// The default below excitation bandwidth
        /// </summary>
        public const BandwidthSelection FLUOROMETRIC_SPECTRUM_BELOW_PLATE_DEFAULT_EXCITATION_BANDWIDTH = BandwidthSelection.BandwidthWide;

        /// <summary>
        /// The default below plate start wavelength translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_BELOW_PLATE_WAVELENGTH_DEFAULT_START_MIN_NM = 470;

        /// <summary>
        /// The default below plate end wavelength translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_BELOW_PLATE_WAVELENGTH_DEFAULT_END_MIN_NM = 600;

        /// <summary>
        /// The default below plate wavelength step translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_BELOW_PLATE_WAVELENGTH_STEP_MIN_NM = 1;

        /// <summary>
        /// The default below plate wavelength step translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_BELOW_PLATE_WAVELENGTH_STEP_MAX_NM = 100;

        /// <summary>
        /// The default below plate wavelength step translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_BELOW_PLATE_WAVELENGTH_STEP_DEFAULT_NM = 1;

        #endregion Below Plate

        /// <summary>
        /// Default fluorometric reading type
        /// </summary>
        public const ReadingType FLUOROMETRIC_SPECTRUM_DEFAULT_READING = ReadingType.Top;

        /// <summary>
        /// The default selected fixed wavelength type for fluorometric spectrum
        /// </summary>
        public const WavelengthType FLUOROMETRIC_SPECTRUM_FIXED_WAVELENGTH_TYPE = WavelengthType.Excitation;

        /// <summary>
        /// The default fixed excitation wavelength in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_DEFAULT_FIXED_WAVELENGTH_NM = 450;

        /// <summary>
        /// The default excitation bandwidth
        /// </summary>
        public const BandwidthSelection FLUOROMETRIC_SPECTRUM_DEFAULT_EXCITATION_BANDWIDTH = BandwidthSelection.BandwidthWide;

        /// <summary>
        /// The default start wavelength translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_WAVELENGTH_DEFAULT_START_MIN_NM = 470;

        /// <summary>
        /// The default end wavelength translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_WAVELENGTH_DEFAULT_END_MIN_NM = 600;

        /// <summary>
        /// The default wavelength step translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_WAVELENGTH_STEP_MIN_NM = 1;

        /// <summary>
        /// The default wavelength step translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_WAVELENGTH_STEP_MAX_NM = 100;

        /// <summary>
        /// The default wavelength step translated value in nm
        /// </summary>
        public const int FLUOROMETRIC_SPECTRUM_WAVELENGTH_STEP_DEFAULT_NM = 1;

        #endregion Wavelength Spectrum

        #endregion Fluorometric

        #region TRF

        #region Filter TRF

        /// <summary>
        /// The maximum number of TRF filters
        /// </summary>
        public const int TRF_FILTER_MAX_NUMBER_OF_WAVELENGTHS = 5;

        /// <summary>
        /// The minimal delay time in microseconds (default: 0.0 µs)
        /// </summary>
        public const int TRF_FILTER_DELAY_TIME_MIN_MICROSECONDS = 0;

        /// <summary>
        /// The maximum delay time in microseconds
        /// </summary>
        public const int TRF_FILTER_DELAY_TIME_MAX_MICROSECONDS = 1400;

        /// <summary>
        /// The default delay time (TRF filter and spectrum) in microseconds (default: 400 µs)
        /// </summary>
        public const int TRF_FILTER_DELAY_TIME_DEFAULT_MICROSECONDS = 400;

        /// <summary>
        /// The delay time step (default: 10 µs)
        /// </summary>
        public const int TRF_FILTER_DELAY_TIME_STEP_MICROSECONDS = 10;

        /// <summary>
        /// The minimal integration time in microseconds (default: 10 µs)
        /// </summary>
        public const int TRF_FILTER_INTEGRATION_TIME_MIN_MICROSECONDS = 10;

        /// <summary>
        /// The maximum integration time in microseconds
        /// </summary>
        public const int TRF_FILTER_INTEGRATION_TIME_MAX_MICROSECONDS = 2200;

        /// <summary>
        /// The integration time default (TRF filter and spectrum) in microseconds (default: 500 µs)
        /// </summary>
        public const int TRF_FILTER_INTEGRATION_TIME_DEFAULT_MICROSECONDS = 500;

        /// <summary>
        /// The integration time step (default: 10 µs)
        /// </summary>
        public const int TRF_FILTER_INTEGRATION_TIME_STEP_MICROSECONDS = 10;

        #endregion Filter TRF

        #region Multiple Wavelength TRF

        #region Above Plate

        /// <summary>
        /// The minimal excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_EXCITATION_MIN_NM = 200;

        /// <summary>
        /// The maximum excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_EXCITATION_MAX_NM = 840;

        /// <summary>
        /// The default excitation wavelength in nanometer
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_EXCITATION_DEFAULT_NM = 340;

        /// <summary>
        /// The smallest possible step
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_EXCITATION_STEP_NM = 1;

        /// <summary>
        /// The minimal emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_EMISSION_MIN_NM = 270;

        /// <summary>
        /// The maximum emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_EMISSION_MAX_NM = 840;

        /// <summary>
        /// The default emission wavelength in nanometer
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_EMISSION_DEFAULT_NM = 615;

        /// <summary>
        /// The smallest possible step
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_EMISSION_STEP_NM = 1;

        /// <summary>
        /// The default top excitation bandwidth
        /// </summary>
        public const BandwidthSelection TRF_MULTIWL_ABOVE_PLATE_DEFAULT_EXCITATION_BANDWIDTH = BandwidthSelection.BandwidthNarrow;

        /// <summary>
        /// The maximum number of excitation and emission wavelength pairs for the above plate module
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_MAX_NUMBER_OF_WAVELENGTHS = 5;

        /// <summary>
        /// The default minimal delay time in microseconds (default: 0.0 µs)
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_DELAY_TIME_MIN_MICROSECONDS = 0;

        /// <summary>
        /// The maximum delay time in microseconds
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_DELAY_TIME_MAX_MICROSECONDS = 1400;

        /// <summary>
        /// The default delay time in microseconds (default: 200 µs)
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_DELAY_TIME_DEFAULT_MICROSECONDS = 200;

        /// <summary>
        /// The delay time step (default: 10 µs)
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_DELAY_TIME_STEP_MICROSECONDS = 10;

        /// <summary>
        /// The default minimal integration time in microseconds (default: 10 µs)
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_INTEGRATION_TIME_MIN_MICROSECONDS = 10;

        /// <summary>
        /// The maximum integration time in microseconds
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_INTEGRATION_TIME_MAX_MICROSECONDS = 2200;

        /// <summary>
        /// The default integration time in microseconds (default: 1000 µs)
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_INTEGRATION_TIME_DEFAULT_MICROSECONDS = 1000;

        /// <summary>
        /// The integration time step (default: 10 µs)
        /// </summary>
        public const int TRF_MULTIWL_ABOVE_PLATE_INTEGRATION_TIME_STEP_MICROSECONDS = 10;

        #endregion Above Plate

        #region Below Plate

        /// <summary>
        /// The minimum value of the below plate excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_EXCITATION_MIN_NM = 230;

        /// <summary>
        /// The maximum value of the below plate excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_EXCITATION_MAX_NM = 840;

        /// <summary>
        /// The default below plate excitation wavelength in nanometer
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_EXCITATION_DEFAULT_NM = 340;

        /// <summary>
        /// The smallest possible step
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_EXCITATION_STEP_NM = 1;

        /// <summary>
        /// The minimum value of the below plate emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_EMISSION_MIN_NM = 270;

        /// <summary>
        /// The maximum value of the below plate emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_EMISSION_MAX_NM = 840;

        /// <summary>
        /// The default below plate emission wavelength in nanometer
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_EMISSION_DEFAULT_NM = 615;

        /// <summary>
        /// The smallest possible step
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_EMISSION_STEP_NM = 1;

        /// <summary>
        /// The bottom (below) excitation bandwidth
        /// </summary>
        public const BandwidthSelection TRF_MULTIWL_BELOW_PLATE_DEFAULT_EXCITATION_BANDWIDTH = BandwidthSelection.BandwidthNarrow;

        /// <summary>
        /// The maximum number of excitation and emission wavelength pairs for the below plate module
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_MAX_NUMBER_OF_WAVELENGTHS = 5;

        /// <summary>
        /// The default minimal delay time in microseconds (default: 0.0 µs)
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_DELAY_TIME_MIN_MICROSECONDS = 0;

        /// <summary>
        /// The maximum delay time in microseconds
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_DELAY_TIME_MAX_MICROSECONDS = 1400;

        /// <summary>
        /// The default delay time in microseconds (default: 200 µs)
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_DELAY_TIME_DEFAULT_MICROSECONDS = 200;

        /// <summary>
        /// The delay time step (default: 10 µs)
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_DELAY_TIME_STEP_MICROSECONDS = 10;

        /// <summary>
        /// The minimal integration time in microseconds (default: 10 µs)
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_INTEGRATION_TIME_MIN_MICROSECONDS = 10;

        /// <summary>
        /// The maximum integration time in microseconds
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_INTEGRATION_TIME_MAX_MICROSECONDS = 2200;

        /// <summary>
        /// The default integration time in microseconds (default: 1000 µs)
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_INTEGRATION_TIME_DEFAULT_MICROSECONDS = 1000;

        /// <summary>
        /// The integration time step (default: 10 µs)
        /// </summary>
        public const int TRF_MULTIWL_BELOW_PLATE_INTEGRATION_TIME_STEP_MICROSECONDS = 10;

        #endregion Below Plate

        /// <summary>
        /// The default reading type for TRF Multi Wavelength
        /// </summary>
        public const ReadingType TRF_MULTIWL_DEFAULT_READING = ReadingType.Top;

        /// <summary>
        /// The default excitation bandwidth for TRF Multi Wavelength
        /// </summary>
        public const BandwidthSelection TRF_MULTIWL_DEFAULT_EXCITATION_BANDWIDTH = BandwidthSelection.BandwidthNarrow;

        /// <summary>
        /// The default excitation wavelength in nanometer
        /// </summary>
        public const int TRF_MULTIWL_EXCITATION_DEFAULT_NM = 340;

        /// <summary>
        /// The default emission wavelength in nanometer
        /// </summary>
        public const int TRF_MULTIWL_EMISSION_DEFAULT_NM = 615;

        /// <summary>
        /// The maximum number of excitation wavelengths for TRF Multi Wavelengths
        /// </summary>
        public const int TRF_MULTIWL_MAX_NUMBER_OF_WAVELENGTHS = 5;

        /// <summary>
        /// The default delay time in microseconds (default: 200 µs)
        /// </summary>
        public const int TRF_MULTIWL_DELAY_TIME_DEFAULT_MICROSECONDS = 200;

        /// <summary>
        /// The default integration time in microseconds (default: 1000 µs)
        /// </summary>
        public const int TRF_MULTIWL_INTEGRATION_TIME_DEFAULT_MICROSECONDS = 1000;

        #endregion Multiple Wavelength TRF

        #region TRF Wavelength Spectrum

        #region Above Plate

        /// <summary>
        /// The minimal above plate excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_EXCITATION_MIN_NM = 200;

        /// <summary>
        /// The maximum above plate excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_EXCITATION_MAX_NM = 840;

        /// <summary>
        /// The minimal above plate emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_EMISSION_MIN_NM = 270;

        /// <summary>
        /// The maximum above plate emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_EMISSION_MAX_NM = 840;

        /// <summary>
        /// The above plate default start wavelength translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_WAVELENGTH_DEFAULT_START_NM = 550;

        /// <summary>
        /// The above plate default end wavelength translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_WAVELENGTH_DEFAULT_END_NM = 660;

        /// <summary>
        /// The default selected fixed wavelength type for TRF above plate
        /// </summary>
        public const WavelengthType TRF_SPECTRUM_ABOVE_PLATE_DEFAULT_FIXED_WAVELENGTH_TYPE = WavelengthType.Excitation;

        /// <summary>
        /// The default fixed excitation wavelength in nm
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_DEFAULT_FIXED_WAVELENGTH_NM = 340;

        /// <summary>
        /// The default excitation bandwidth
        /// </summary>
        public const BandwidthSelection TRF_SPECTRUM_ABOVE_PLATE_DEFAULT_EXCITATION_BANDWIDTH = BandwidthSelection.BandwidthNarrow;

        /// <summary>
        /// The above plate wavelength step translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_WAVELENGTH_STEP_MIN_NM = 1;

        /// <summary>
        /// The above plate wavelength step translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_WAVELENGTH_STEP_MAX_NM = 100;

        /// <summary>
        /// The default above plate wavelength step translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_WAVELENGTH_STEP_DEFAULT_NM = 1;

        /// <summary>
        /// The above plate minimal delay time in microseconds
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_DELAY_TIME_MIN_MICROSECONDS = 0;

        /// <summary>
        /// The above plate maximum delay time in microseconds
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_DELAY_TIME_MAX_MICROSECONDS = 1400;

        /// <summary>
        /// The above plate default delay time in microseconds
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_DELAY_TIME_DEFAULT_MICROSECONDS = 200;

        /// <summary>
        /// The above plate delay time step.
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_DELAY_TIME_STEP_MICROSECONDS = 10;

        /// <summary>
        /// The above plate minimal integration time in microseconds.
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_INTEGRATION_TIME_MIN_MICROSECONDS = 10;

        /// <summary>
        /// The above plate maximum integration time in microseconds.
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_INTEGRATION_TIME_MAX_MICROSECONDS = 2200;

        /// <summary>
        /// The above plate default integration time in microseconds.
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_INTEGRATION_TIME_DEFAULT_MICROSECONDS = 1000;

        /// <summary>
        /// The above plate integration time step.
        /// </summary>
        public const int TRF_SPECTRUM_ABOVE_PLATE_INTEGRATION_TIME_STEP_MICROSECONDS = 10;

        #endregion Above Plate

        #region Below Plate

        /// <summary>
        /// The below plate minimum excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_EXCITATION_MIN_NM = 230;

        /// <summary>
        /// The below plate maximum excitation wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_EXCITATION_MAX_NM = 840;

        /// <summary>
        /// The below plate minimum emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_EMISSION_MIN_NM = 270;

        /// <summary>
        /// The below plate maximum emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_EMISSION_MAX_NM = 840;

        /// <summary>
        /// Below plate default start wavelength translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_WAVELENGTH_DEFAULT_START_MIN_NM = 550;

        /// <summary>
        /// Below plate default end wavelength translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_WAVELENGTH_DEFAULT_END_MIN_NM = 660;

        /// <summary>
        /// The default selected fixed wavelength type for below plate wavelength scan
        /// </summary>
        public const WavelengthType TRF_SPECTRUM_BELOW_PLATE_FIXED_WAVELENGTH_TYPE = WavelengthType.Excitation;

        /// <summary>
        /// The default below plate fixed excitation wavelength in nm
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_DEFAULT_FIXED_WAVELENGTH_NM = 340;

        /// <summary>
        /// The default below plate excitation bandwidth
        /// </summary>
        public const BandwidthSelection TRF_SPECTRUM_BELOW_PLATE_DEFAULT_EXCITATION_BANDWIDTH = BandwidthSelection.BandwidthNarrow;

        /// <summary>
        /// The below plate wavelength step translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_WAVELENGTH_STEP_MIN_NM = 1;

        /// <summary>
        /// The below plate wavelength step translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_WAVELENGTH_STEP_MAX_NM = 100;

        /// <summary>
        /// The below plate default wavelength step translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_WAVELENGTH_STEP_DEFAULT_NM = 1;

        /// <summary>
        /// The below plate minimal delay time in microseconds
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_DELAY_TIME_MIN_MICROSECONDS = 0;

        /// <summary>
        /// The below plate maximum delay time in microseconds
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_DELAY_TIME_MAX_MICROSECONDS = 1400;

        /// <summary>
        /// The below plate default delay time in microseconds
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_DELAY_TIME_DEFAULT_MICROSECONDS = 200;

        /// <summary>
        /// The below plate delay time step.
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_DELAY_TIME_STEP_MICROSECONDS = 10;

        /// <summary>
        /// The below plate minimum integration time in microseconds.
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_INTEGRATION_TIME_MIN_MICROSECONDS = 10;

        /// <summary>
        /// The below plate maximum integration time in microseconds.
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_INTEGRATION_TIME_MAX_MICROSECONDS = 2200;

        /// <summary>
        /// The below plate default integration time in microseconds.
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_INTEGRATION_TIME_DEFAULT_MICROSECONDS = 1000;

        /// <summary>
        /// The below plate integration time step.
        /// </summary>
        public const int TRF_SPECTRUM_BELOW_PLATE_INTEGRATION_TIME_STEP_MICROSECONDS = 10;

        #endregion Below Plate

        /// <summary>
        /// Default TRF reading type
        /// </summary>
        public const ReadingType TRF_SPECTRUM_DEFAULT_READING = ReadingType.Top;

        /// <summary>
        /// The default start TRF wavelength translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_WAVELENGTH_DEFAULT_START_NM = 550;

        /// <summary>
        /// The default end TRF wavelength translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_WAVELENGTH_DEFAULT_END_NM = 660;

        /// <summary>
        /// The default selected fixed wavelength type for TRF wavelength scan
        /// </summary>
        public const WavelengthType TRF_SPECTRUM_FIXED_WAVELENGTH_TYPE = WavelengthType.Excitation;

        /// <summary>
        /// The default fixed excitation wavelength in nm for TRF wavelength scan
        /// </summary>
        public const int TRF_SPECTRUM_DEFAULT_FIXED_WAVELENGTH_NM = 340;

        /// <summary>
        /// The default excitation bandwidth
        /// </summary>
        public const BandwidthSelection TRF_SPECTRUM_DEFAULT_EXCITATION_BANDWIDTH = BandwidthSelection.BandwidthNarrow;

        /// <summary>
        /// The default TRF wavelength step translated value in nm
        /// </summary>
        public const int TRF_SPECTRUM_WAVELENGTH_STEP_DEFAULT_NM = 1;

        /// <summary>
        /// The default delay time in microseconds (default: 200 µs)
        /// </summary>
        public const int TRF_SPECTRUM_DELAY_TIME_DEFAULT_MICROSECONDS = 200;

        /// <summary>
        /// The default integration time in microseconds (default: 1000 µs)
        /// </summary>
        public const int TRF_SPECTRUM_INTEGRATION_TIME_DEFAULT_MICROSECONDS = 1000;

        /// <summary>
        /// Maximum value of (delay + integration) time shown on UI
        /// </summary>
        public const int TRF_DELAY_PLUS_INTEGRATION_MAX_MICROS_UI = 2400;

        #endregion TRF Wavelength Spectrum

        #endregion TRF

        #region Luminescence

        #region Luminometric multiple wavelength

        /// <summary>
        /// The minimal value of the emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int LUMINOMETRIC_MULTIWL_EMISSION_MIN_NM_UI = 270;

        /// <summary>
        /// The maximum value of the emission wavelength (translated value as shown on screen)
        /// </summary>
        public const int LUMINOMETRIC_MULTIWL_EMISSION_MAX_NM_UI = 840;

        /// <summary>
        /// The maximum number of excitation wavelengths for luminometric multi wavelengths
        /// </summary>
        public const int LUMINOMETRIC_MULTIWL_MAX_NUMBER_OF_WAVELENGTHS = 5;

        #endregion Luminometric multiple wavelength

        #region Luminometric filter

        /// <summary>
        /// The default filter wavelength in nm for luminometric filter and dual luminescence filter
        /// </summary>
        public const uint LUMINOMETRIC_FILTER_DEFAULT_NM = 500;

        /// <summary>
        /// The default monochromator scan and filter emission bandwidth
        /// </summary>
        public const uint DEFAULT_FILTER_BANDWIDTH = 10;

        /// <summary>
        /// The minimum wavelength in nm for luminometric filter (including dual filter and TRF filter)
        /// </summary>
        public const uint LUMINOMETRIC_FILTER_EMISSION_MIN_NM = 400;

        /// <summary>
        /// The maximum wavelength in nm for luminometric filter (including dual filter and TRF filter)
        /// </summary>
        public const uint LUMINOMETRIC_FILTER_EMISSION_MAX_NM = 700;

        /// <summary>
        /// The minimum allowed filter bandwidth
        /// </summary>
        public const uint MINIMUM_FILTER_BANDWIDTH = 1;

        /// <summary>
        /// The maximum allowed filter bandwidth
        /// </summary>
        public const uint MAXIMUM_FILTER_BANDWIDTH = 999;

        /// <summary>
        /// The maximum number of luminometric filters
        /// </summary>
        public const int LUMINOMETRIC_FILTER_MAX_NUMBER_OF_WAVELENGTHS = 5;

        #endregion Luminometric filter

        #region Luminometric Wavelength Spectrum

        /// <summary>
        /// The minimal value of the wavelength (translated value as shown on screen)
        /// </summary>
        public const int LUMINOMETRIC_SPECTRUM_EMISSION_START_MIN_NM = 270;

        /// <summary>
        /// The maximum value of the wavelength (translated value as shown on screen)
        /// </summary>
        public const int LUMINOMETRIC_SPECTRUM_EMISSION_START_MAX_NM = 839;

        /// <summary>
        /// The default luminometric spectrum start wavelength translated value in nm
        /// </summary>
        public const int LUMINOMETRIC_SPECTRUM_EMISSION_START_DEFAULT_NM = 500;

        /// <summary>
        /// The minimal value of the wavelength (translated value as shown on screen)
        /// </summary>
        public const int LUMINOMETRIC_SPECTRUM_EMISSION_END_MIN_NM = 271;

        /// <summary>
        /// The maximum value of the wavelength (translated value as shown on screen)
        /// </summary>
        public const int LUMINOMETRIC_SPECTRUM_EMISSION_END_MAX_NM = 840;

        /// <summary>
        /// The default luminometric spectrum end wavelength translated value in nm
        /// </summary>
        public const int LUMINOMETRIC_SPECTRUM_EMISSION_END_DEFAULT_NM = 670;

        /// <summary>
        /// The minimal value of step size for luminometric wavelengths
        /// </summary>
        public const int LUMINOMETRIC_SPECTRUM_EMISSION_STEP_MIN_NM = 1;

        /// <summary>
        /// The maximum value of step size for luminometric wavelengths
        /// </summary>
        public const int LUMINOMETRIC_SPECTRUM_EMISSION_STEP_MAX_NM = 100;

        /// <summary>
        /// The default value of step size for luminometric wavelengths
        /// </summary>
        public const int LUMINOMETRIC_SPECTRUM_EMISSION_STEP_DEFAULT_NM = 1;

        #endregion Luminometric Wavelength Spectrum

        #region TRF filter Based Luminescence Multiple Wavelength

        /// <summary>
        /// The maximum number of α multi-wavelength assay filters
        /// </summary>
        public const int ALPHA_FILTER_MAX_NUMBER_OF_WAVELENGTHS = 5;

        #endregion TRF filter based luminescence multiple wavelength

        #endregion Luminescence

        #region class AllowedPlateTypes

        /// <summary>
        /// Universal Plate Adapter Tray
        /// </summary>
        public const uint UNIVERSAL_TRAY_WITHOUT_ADAPTERS = 255; // 0xFF

        /// <summary>
        /// Simulator Plate Adapter
        /// </summary>
        public const uint SIMULATOR_PLATE_ADAPTER = 333; // 0x14D

        #endregion class AllowedPlateTypes

        #region class InjectionConfiguration

        /// <summary>
        /// The syringe 1 size in microlitres
        /// </summary>
        public const uint SYRINGE_1000 = 1000;

        /// <summary>
        /// The syringe 5 size in microlitres
        /// </summary>
        public const uint SYRINGE_5000 = 5000;

        /// <summary>
        /// The default dispensing allowed volume limit setting percentage
        /// </summary>
        public const uint DISPENSING_WELL_VOLUME_LIMIT_PERCENT = 80;

        #region Dispense and prime volume limit

        /// <summary>
        /// The syringe 1 minimum dispensing volume allowed in microlitres
        /// </summary>
        public const uint DISPENSING_VOLUME_SYRINGE_1_MIN_MICROLITER = 2;

        /// <summary>
        /// The syringe 1 maximum dispensing volume allowed in microlitres
        /// </summary>
        public const uint DISPENSING_VOLUME_SYRINGE_1_MAX_MICROLITER = 5000;

        /// <summary>
        /// The syringe 5 minimum dispensing volume allowed in microlitres
        /// </summary>
        public const uint DISPENSING_VOLUME_SYRINGE_5_MIN_MICROLITER = 5;

        /// <summary>
        /// The syringe 5 maximum dispensing volume allowed in microlitres
        /// </summary>
        public const uint DISPENSING_VOLUME_SYRINGE_5_MAX_MICROLITER = 25000;

        /// <summary>
        /// Dispensing volume default setting in microlitres
        /// </summary>
        public const uint DISPENSING_VOLUME_DEFAULT_MICROLITER = 50;

        /// <summary>
        /// The syringe 5 minimum prime volume allowed in microlitres
        /// </summary>
        public const uint PRIMING_VOLUME_MIN_MICROLITER = 100;

        /// <summary>
        /// The syringe 5 maximum prime volume allowed in microlitres
        /// </summary>
        public const uint PRIMING_VOLUME_MAX_MICROLITER = 5000;

        /// <summary>
        /// The default prime volume setting
        /// </summary>
        public const uint PRIMING_VOLUME_DEFAULT_MICROLITER = 1500;

        /// <summary>
        /// The default empty volume setting
        /// </summary>
        public const uint EMPTY_VOLUME_DEFAULT_MICROLITER = 800;

        /// <summary>
        /// The priming volume increment
        /// </summary>
        public const uint PRIMING_VOLUME_INCREMENT = 100;

        /// <summary>
        /// Syringe 5 dispensing volume divisor limit
        /// </summary>
        public const uint DISPENSING_VOLUME_SYRINGE_DIVISOR_LIMIT = 2500;

        /// <summary>
        /// Syringe 5 dispensing volume divisor
        /// </summary>
        public const uint DISPENSING_VOLUME_SYRINGE_DIVISOR = 5;

        #endregion Dispense and prime volume limit

        /// <summary>
        /// The maximum allowed and default value for dispense offset in millimetre.
        /// </summary>
        public const uint DEFAULT_DISPENSE_OFFSET = 0;

        /// <summary>
        /// Default setting for auto prime volume.
        /// </summary>
        public const AutoPrimeVolume AUTO_PRIME_DEFAULT_SETTING = AutoPrimeVolume.V1500uL;
        #endregion class InjectionConfiguration

        #region Plate Shake And Settle

        /// <summary>
        /// The default speed percentage
        /// </summary>
        public const uint PLATE_DEFAULT_SPEED_PERCENT = 100;

        /// <summary>
        /// The default settle delay in centiseconds
        /// </summary>
        public const uint PLATE_DEFAULT_SETTLE_DELAY_CENTISECONDS = 0;
        #endregion Plate Shake And Settle

        #region Kinetic Loop

        /// <summary>
        /// The minimal kinetic loop count
        /// </summary>
        public const int MINIMUM_KINETIC_LOOP_COUNT_UI = 2;

        /// <summary>
        /// The maximal kinetic loop count
        /// </summary>
        public const int MAXIMUM_KINETIC_LOOP_COUNT_UI = 1000;

        /// <summary>
        /// The default kinetic loop count
        /// </summary>
        public const int DEFAULT_KINETIC_LOOP_COUNT = 10;

        /// <summary>
        /// Default background shake
        /// </summary>
        public const bool DEFAULT_KINETIC_LOOP_BACKGROUND_SHAKE_ON = false;

        /// <summary>
        /// Default background shake mode
        /// </summary>
        public const bool DEFAULT_KINETIC_LOOP_BACKGROUND_SHAKE_CONTINUOUS = true;

        #endregion Kinetic Loop

        #region Shaking Settings

        /// <summary>
        /// The default shaking force
        /// </summary>
        public const ShakingForce DEFAULT_SHAKING_FORCE = ShakingForce.Medium;

        /// <summary>
        /// The default shaking frequency in rpm
        /// </summary>
        public const int DEFAULT_SHAKING_FREQUENCY_RPM = 10 * 60; // 600rpm

        /// <summary>
        /// The default shake type
        /// </summary>
        public const ShakeType DEFAULT_SHAKE_TYPE = ShakeType.Linear;

        /// <summary>
        /// The default shake end type
        /// </summary>
        public const ShakeEndType DEFAULT_SHAKE_END_TYPE = ShakeEndType.Pulse; // Changed from Continuous to Pulse due to Defect#5557

        #endregion Shaking Settings

        #region preMeasuringLimits

        #region preMeasuringLimits - general

        /// <summary>
        /// Minimum value based on KineticBlockReadingDescription.CountWell.
        /// </summary>
        /// <remarks>
        /// ReadingController.exe checks this value.
        /// </remarks>
        public const int MINIMUM_WELL_POINTS_X = 1;

        /// <summary>
        /// Maximum value based on KineticBlockReadingDescription.CountWell.
        /// </summary>
        /// <remarks>
        /// ReadingController.exe checks this value, but reports only 24, which is valid for e.g. Fluorotron.
        /// </remarks>
        public const int MAXIMUM_WELL_POINTS_X = 19001;

        /// <summary>
        /// Minimum value based on KineticBlockReadingDescription.CountColumn.
        /// </summary>
        /// <remarks>
        /// ReadingController.exe checks this value.
        /// </remarks>
        public const int MINIMUM_WELL_POINTS_Y = 1;

        /// <summary>
        /// Maximum value based on KineticBlockReadingDescription.CountColumn.
        /// </summary>
        /// <remarks>
        /// ReadingController.exe doesn't check this value.
        /// Workstation's limit defined by KineticBlockDescription'sKineticBlockReadingDescription.CountColumnDescriptor.Maximum.
        /// </remarks>
        public const int MAXIMUM_WELL_POINTS_Y = 20201;

        /// <summary>
        /// Minimum value based on KineticBlockDescription.CountLoop.
        /// </summary>
        /// <remarks>
        /// ReadingController.exe checks this value.
        /// </remarks>
        public const int MINIMUM_KINETIC_LOOP_COUNT = 1;

        /// <summary>
        /// Maximum value based on KineticBlockDescription.CountLoop.
        /// </summary>
        /// <remarks>
        /// ReadingController.exe checks this value.
        /// </remarks>
        public const int MAXIMUM_KINETIC_LOOP_COUNT = 65535;

        /// <summary>
        /// Minimum value based on KineticBlockReadingDescription.CountWellPerBlock.
        /// </summary>
        /// <remarks>
        /// ReadingController.exe checks this value.
        /// '1' defines No interval between wells.
        /// </remarks>
        public const int MINIMUM_WELL_COUNT = 1;

        /// <summary>
        /// Maximum value based on KineticBlockReadingDescription.CountWellPerBlock.
        /// </summary>
        /// <remarks>
        /// ReadingController.exe checks this value.
        /// </remarks>
        public const int MAXIMUM_WELL_COUNT = 65535;
        #endregion preMeasuringLimits - general

        #region Dispenser
        /// <summary>
        /// The steps per syringe
        /// </summary>
        public const uint STEPS_PER_SYRINGE = 3000;

        /// <summary>
        /// The syringe size 5 division limit in syringe steps
        /// </summary>
        public const uint SYRINGE_SIZE_5_DIVISION_LIMIT = 2500;
        #endregion Dispenser

        /// <summary>
        /// Maximum length of any single command message transmitted over serial connection
        /// The length includes control characters (SOH, IR and ETC)
        /// </summary>
        public const uint SINGLE_CMD_MAX_LENGTH = 348;

        /// <summary>
        /// Maximum length (decimal) of the filter description on the interface
        /// </summary>
        public const uint MAXIMUM_FILTER_DESCRIPTION_LENGTH_INTERFACE = 400;

        /// <summary>
        /// Maximum length (decimal) of the filter description
        /// </summary>
        public const uint MAXIMUM_FILTER_DESCRIPTION_LENGTH = 313;

        /// <summary>
        /// Regular expression: at least one or more characters from 0x20 - 0x25 AND 0x27 - 0x7E
        /// #NOTpass-before[“ ”-“&”], apostr[''']-“~”].
        /// ANDprefix with 0x00 = ASCII no character
        /// #prefix[\x00] .NET RegEx OtherCharacter (Cc, Cf, Cn, Co, Cs)
        /// #prefix[p{C}] .Net RegEx OtherCharacter (Cc, Cf, Cn, Co, Cs)+OtherSymbols(So)
        /// #OR<"^[\x20-\x7E]+$">.AcceptssubsetofASCII: 20-7E:0x27(')
        /// #OR<"^[\x00-\x7F]+$">.AcceptssubsetofASCII: 00-7F:(0x26(&)+0x3A(:)+0x7C(|))
        /// </summary>
        /// <remarks>
        /// Escape char "&" is not supported. It's only used to split string before sending to instrument
        /// </remarks>
        public const string INSTRUMENT_STRING_VALIDATION_REGEXP = @"^[\x20-\x25\x27-\x7E]+$";

        /// <summary>
        /// Instrument escape character for & (it conflicts with SPACE separator)
        /// </summary>
        public const char INSTRUMENT_SEPARATOR_PARMS_ESCAPE = '&';

        /// <summary>
        /// Instrument single space character to separate expression parameters (0x20 SPACE)
        /// </summary>
        public const char INSTRUMENT_SEPARATOR_PARMS_CHAR = ' ';

        /// <summary>
        /// All time values are relative and specify the delta time to the moment the script command gets executed.
        /// The value is stored in units of milliseconds [ms]. The resolution is 10 [ms]. There is no support for a negative time. 
        /// </summary>
        public const uint TIME_RESOLUTION_MS = 10;

        #region Monochromator constants

        /// <summary>
        /// Available excitation range (MCM4)
        /// </summary>
        public const int PHOTOMETRIC_EXCITATION_MIN_NM = 190;

        /// <summary>
        /// Available excitation range (MCM4)
        /// </summary>
        public const int PHOTOMETRIC_EXCITATION_MAX_NM = 1010;

        /// <summary>
        /// Available emission range (MCS2)
        /// </summary>
        public const int LUMINOMETRIC_EMISSION_MIN_NM = 250;

        /// <summary>
        /// Available emission range (MCS2)
        /// </summary>
        public const int LUMINOMETRIC_EMISSION_MAX_NM = 850;

        /// <summary>
        /// Excitation: ABOVE: Available range (MCS2) -> 200
        /// Emission: MCS1 &  MCS2
        /// </summary>
        public const int FLUOROMETRIC_ABOVE_PLATE_EXCITATION_MIN_NM = 190;

        /// <summary>
        /// Available range (MCS2) -> 840 while STIL can support 850
        /// </summary>
        public const int FLUOROMETRIC_ABOVE_PLATE_EXCITATION_MAX_NM = 1010;

        /// <summary>
        /// Emission: MCS1 &  MCS2
        /// </summary>
        public const int FLUOROMETRIC_ABOVE_PLATE_EMISSION_MIN_NM = 250;

        /// <summary>
        /// Emission: MCS1 &  MCS2
        /// </summary>
        public const int FLUOROMETRIC_ABOVE_PLATE_EMISSION_MAX_NM = 850;

        /// <summary>
        /// Excitation: BELOW: Available range (MCS1) -> 230
        /// </summary>
        public const int FLUOROMETRIC_BELOW_PLATE_EXCITATION_MIN_NM = 220;

        /// <summary>
        /// Available range (MCS1)
        /// </summary>
        public const int FLUOROMETRIC_BELOW_PLATE_EXCITATION_MAX_NM = 850;

        /// <summary>
        /// Emission: MCS1 &  MCS2
        /// </summary>
        public const int FLUOROMETRIC_BELOW_PLATE_EMISSION_MIN_NM = 250;

        /// <summary>
        /// Emission: MCS1 &  MCS2
        /// </summary>
        public const int FLUOROMETRIC_BELOW_PLATE_EMISSION_MAX_NM = 850;

        /// <summary>
        /// Available range (MCS2)
        /// </summary>
        public const int TRF_ABOVE_PLATE_EXCITATION_MIN_NM = 190;

        /// <summary>
        /// Available range (MCS2)
        /// </summary>
        public const int TRF_ABOVE_PLATE_EXCITATION_MAX_NM = 850;

        /// <summary>
        /// Emission: MCS1 &  MCS2
        /// </summary>
        public const int TRF_ABOVE_PLATE_EMISSION_MIN_NM = 250;

        /// <summary>
        /// Emission: MCS1 &  MCS2
        /// </summary>
        public const int TRF_ABOVE_PLATE_EMISSION_MAX_NM = 850;

        /// <summary>
        /// Excitation: BELOW: Available range (MCS1)
        /// </summary>
        public const int TRF_BELOW_PLATE_EXCITATION_MIN_NM = 220;

        /// <summary>
        /// Available range (MCS1/MCM2)
        /// </summary>
        public const int TRF_BELOW_PLATE_EXCITATION_MAX_NM = 850;

        /// <summary>
        /// Emission: MCS1 &  MCS2
        /// </summary>
        public const int TRF_BELOW_PLATE_EMISSION_MIN_NM = 250;

        /// <summary>
        /// Emission: MCS1 &  MCS2
        /// </summary>
        public const int TRF_BELOW_PLATE_EMISSION_MAX_NM = 850;

        /// <summary>
        /// Available range (MCS2)
        /// </summary>
        public const int TRF_DELAY_MIN_MICROS = 0;

        /// <summary>
        /// Available range (MCS2) Should be TRF_INTEGRATION_MAX_MICROS - TRF_DELAY_MIN_MICROS
        /// </summary>
        public const int TRF_DELAY_MAX_MICROS = 2399;

        /// <summary>
        /// Available range (MCS2)
        /// </summary>
        public const int TRF_INTEGRATION_MIN_MICROS = 10;

        /// <summary>
        /// Available range (MCS2)
        /// NOTE: Delay+Integration > 2400 (TRF_DELAY_PLUS_INTEGRATION_MAX_MICROS) will cause error -> Integration time: 10-2200 (it should be equal to TRF_INTEGRATION_MAX_MICROS)
        /// </summary>
        public const int TRF_INTEGRATION_MAX_MICROS = 2400;

        /// <summary>
        /// Definition for Delay+Integration limit
        /// </summary>
        public const int TRF_DELAY_PLUS_INTEGRATION_MAX_MICROS = 2400;
        #endregion Monochromator constants

        #region TRF and TRF_filter

        /// <summary>
        /// The fixed excitation wavelength used for TRF and TRF Filter measurements (334 nm).
        /// </summary>
        public const int FixedTRFExcitationWavelength = 334;

        #endregion TRF and TRF_filter

        #region AlphaMethod
        /// <summary>
        /// The fixed excitation wavelength used for Alpha measurements (680 nm).
        /// </summary>
        public const int FixedAlphaExcitationWavelength = 680;
        #endregion
        #endregion preMeasuringLimits

        #region Gas atmosphere
        /// <summary>
        /// Default O2 setting
        /// </summary>
        public const double O2_GAS_ATMOSPHERE_DEFAULT = 21.0; // %

        /// <summary>
        /// Minimum O2 allowed
        /// </summary>
        public const double O2_GAS_ATMOSPHERE_MIN = 1.0; // %

        /// <summary>
        /// Maximum O2 allowed
        /// </summary>
        public const double O2_GAS_ATMOSPHERE_MAX = 21.0; // %

        /// <summary>
        /// Default CO2 setting
        /// </summary>
        public const double CO2_GAS_ATMOSPHERE_DEFAULT = 5.0; // %

        /// <summary>
        /// Minimum CO2 allowed
        /// </summary>
        public const double CO2_GAS_ATMOSPHERE_MIN = 0.1; // %

        /// <summary>
        /// Maximum CO2 allowed
        /// </summary>
        public const double CO2_GAS_ATMOSPHERE_MAX = 15.0; // %
        #endregion Gas atmosphere

        #region Focus reading

        /// <summary>
        /// The maximum allowed distance between (from) the bottom of the plate to the (focus) optics surface
        /// </summary>
        public const decimal MAXIMUM_DISTANCE_TO_BOTTOM_OPTICS_MM = 29.2m;

        /// <summary>
        /// The minimum allowed distance between (from) the bottom of the (normal-height) plate to the (focus) optics surface
        /// </summary>
        public const decimal MINIMUM_DISTANCE_TO_BOTTOM_OPTICS_MM = 14.4m;

        /// <summary>
        /// The plate geometry supported on the FocusPage
        /// </summary>
        public static readonly int[] SupportedApertures = new int[] { 96, 384, 1536 };
        #endregion Focus reading

        #region Step durations

        /// <summary>
        /// The maximum duration of a general step (23:59:59)
        /// </summary>
        public static readonly TimeSpan GENERAL_STEP_MAXIMUM_DURATION = new TimeSpan(23, 59, 59);

        /// <summary>
        /// The default duration of a general step (not set)
        /// </summary>
        public static readonly TimeSpan? GENERAL_STEP_DEFAULT_DURATION = null;

        #endregion Step durations

        #region Photometric timing

        /// <summary>
        /// Minimum sampling time for photometric multi wavelength
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_MULTIWL_SAMPLING_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum sampling time for photometric multi wavelength
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_MULTIWL_SAMPLING_TIME_MAX = TimeSpan.FromMilliseconds(1000);

        /// <summary>
        /// Default sampling time for photometric multi wavelength
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_MULTIWL_SAMPLING_TIME_DEFAULT = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// Sampling time step for photometric multi wavelength
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_MULTIWL_SAMPLING_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum lag time for photometric multi wavelength
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_MULTIWL_LAG_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum lag time for photometric multi wavelength
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_MULTIWL_LAG_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default lag time for photometric multi wavelength
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_MULTIWL_LAG_TIME_DEFAULT = PHOTOMETRIC_MULTIWL_LAG_TIME_MIN;

        /// <summary>
        /// Lag time step for photometric multi wavelength
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_MULTIWL_LAG_TIME_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum duration for photometric multi wavelength
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_MULTIWL_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum duration for photometric multi wavelength
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_MULTIWL_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default duration for photometric multi wavelength
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_MULTIWL_DURATION_DEFAULT = PHOTOMETRIC_MULTIWL_DURATION_MIN;

        /// <summary>
        /// Duration step for photometric multi wavelength
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_MULTIWL_DURATION_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum sampling time for photometric spectrum
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_SPECTRUM_SAMPLING_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum sampling time for photometric spectrum
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_SPECTRUM_SAMPLING_TIME_MAX = TimeSpan.FromMilliseconds(1000);

        /// <summary>
        /// Default sampling time for photometric spectrum
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_SPECTRUM_SAMPLING_TIME_DEFAULT = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// Sampling time step for photometric spectrum
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_SPECTRUM_SAMPLING_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum lag time for photometric spectrum
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_SPECTRUM_LAG_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum lag time for photometric spectrum
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_SPECTRUM_LAG_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default lag time for photometric spectrum
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_SPECTRUM_LAG_TIME_DEFAULT = PHOTOMETRIC_SPECTRUM_LAG_TIME_MIN;

        /// <summary>
        /// Lag time step for photometric spectrum
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_SPECTRUM_LAG_TIME_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum duration for photometric spectrum
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_SPECTRUM_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum duration for photometric spectrum
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_SPECTRUM_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default duration for photometric spectrum
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_SPECTRUM_DURATION_DEFAULT = PHOTOMETRIC_SPECTRUM_DURATION_MIN;

        /// <summary>
        /// Duration step for photometric spectrum
        /// </summary>
        public static readonly TimeSpan PHOTOMETRIC_SPECTRUM_DURATION_STEP = TimeSpan.FromSeconds(1);

        #endregion Photometric timing

        #region Fluorometric timing

        /// <summary>
        /// Minimum above plate sampling time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_ABOVE_PLATE_SAMPLING_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum above plate sampling time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_ABOVE_PLATE_SAMPLING_TIME_MAX = TimeSpan.FromMilliseconds(1000);

        /// <summary>
        /// Default above plate sampling time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_ABOVE_PLATE_SAMPLING_TIME_DEFAULT = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// Above plate sampling time step for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_ABOVE_PLATE_SAMPLING_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum above plate lag time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_ABOVE_PLATE_LAG_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum above plate lag time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_ABOVE_PLATE_LAG_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default above plate lag time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_ABOVE_PLATE_LAG_TIME_DEFAULT = FLUOROMETRIC_MULTIWL_ABOVE_PLATE_LAG_TIME_MIN;

        /// <summary>
        /// Above plate lag time step for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_ABOVE_LAG_TIME_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum above plate duration for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_ABOVE_PLATE_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum above plate duration for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_ABOVE_PLATE_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default above plate duration for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_ABOVE_PLATE_DURATION_DEFAULT = FLUOROMETRIC_MULTIWL_ABOVE_PLATE_DURATION_MIN;

        /// <summary>
        /// Above plate duration step for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_ABOVE_PLATE_DURATION_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum below plate sampling time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_BELOW_PLATE_SAMPLING_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum below plate sampling time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_BELOW_PLATE_SAMPLING_TIME_MAX = TimeSpan.FromMilliseconds(1000);

        /// <summary>
        /// Default below plate sampling time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_BELOW_PLATE_SAMPLING_TIME_DEFAULT = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// Below plate sampling time step for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_BELOW_PLATE_SAMPLING_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum below plate lag time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_BELOW_PLATE_LAG_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum below plate lag time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_BELOW_PLATE_LAG_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default below plate lag time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_BELOW_PLATE_LAG_TIME_DEFAULT = FLUOROMETRIC_MULTIWL_BELOW_PLATE_LAG_TIME_MIN;

        /// <summary>
        /// Below plate lag time step for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_BELOW_PLATE_LAG_TIME_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum below plate duration for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_BELOW_PLATE_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum below plate duration for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_BELOW_PLATE_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default below plate duration for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_BELOW_PLATE_DURATION_DEFAULT = FLUOROMETRIC_MULTIWL_BELOW_PLATE_DURATION_MIN;

        /// <summary>
        /// Below plate duration step for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_BELOW_PLATE_DURATION_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum sampling time for fluorometric spectrum
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_SPECTRUM_SAMPLING_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum sampling time for fluorometric spectrum
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_SPECTRUM_SAMPLING_TIME_MAX = TimeSpan.FromMilliseconds(1000);

        /// <summary>
        /// Default sampling time for fluorometric spectrum
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_SPECTRUM_SAMPLING_TIME_DEFAULT = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// Sampling time step for fluorometric spectrum
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_SPECTRUM_SAMPLING_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum lag time for fluorometric spectrum
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_SPECTRUM_LAG_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum lag time for fluorometric spectrum
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_SPECTRUM_LAG_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default lag time for fluorometric spectrum
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_SPECTRUM_LAG_TIME_DEFAULT = FLUOROMETRIC_SPECTRUM_LAG_TIME_MIN;

        /// <summary>
        /// Lag time step for fluorometric spectrum
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_SPECTRUM_LAG_TIME_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum duration for fluorometric spectrum
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_SPECTRUM_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum duration for fluorometric spectrum
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_SPECTRUM_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default duration for fluorometric spectrum
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_SPECTRUM_DURATION_DEFAULT = FLUOROMETRIC_SPECTRUM_DURATION_MIN;

        /// <summary>
        /// Duration step for fluorometric spectrum
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_SPECTRUM_DURATION_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Default sampling time for fluorometric multi wavelength
        /// </summary>
        public static readonly TimeSpan FLUOROMETRIC_MULTIWL_SAMPLING_TIME_DEFAULT = FLUOROMETRIC_MULTIWL_ABOVE_PLATE_SAMPLING_TIME_DEFAULT;

        #endregion Fluorometric timing

        #region TRF timing

        /// <summary>
        /// Minimum sampling time for TRF filter
        /// </summary>
        public static readonly TimeSpan TRF_FILTER_SAMPLING_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum sampling time for TRF filter
        /// </summary>
        public static readonly TimeSpan TRF_FILTER_SAMPLING_TIME_MAX = TimeSpan.FromMilliseconds(10000);

        /// <summary>
        /// Default sampling time for TRF filter
        /// </summary>
        public static readonly TimeSpan TRF_FILTER_SAMPLING_TIME_DEFAULT = TimeSpan.FromMilliseconds(1000);

        /// <summary>
        /// Sampling time step for TRF filter
        /// </summary>
        public static readonly TimeSpan TRF_FILTER_SAMPLING_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum lag time for TRF filter
        /// </summary>
        public static readonly TimeSpan TRF_FILTER_LAG_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum lag time for TRF filter
        /// </summary>
        public static readonly TimeSpan TRF_FILTER_LAG_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default lag time for TRF filter
        /// </summary>
        public static readonly TimeSpan TRF_FILTER_LAG_TIME_DEFAULT = TRF_FILTER_LAG_TIME_MIN;

        /// <summary>
        /// Lag time step for TRF filter
        /// </summary>
        public static readonly TimeSpan TRF_FILTER_LAG_TIME_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum duration for TRF filter
        /// </summary>
        public static readonly TimeSpan TRF_FILTER_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum duration for TRF filter
        /// </summary>
        public static readonly TimeSpan TRF_FILTER_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default duration for TRF filter
        /// </summary>
        public static readonly TimeSpan TRF_FILTER_DURATION_DEFAULT = TRF_FILTER_DURATION_MIN;

        /// <summary>
        /// Duration step for TRF filter
        /// </summary>
        public static readonly TimeSpan TRF_FILTER_DURATION_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum sampling time for TRF multi wavelength
        /// </summary>
        public static readonly TimeSpan TRF_MULTIWL_SAMPLING_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum sampling time for TRF multi wavelength
        /// </summary>
        public static readonly TimeSpan TRF_MULTIWL_SAMPLING_TIME_MAX = TimeSpan.FromMilliseconds(10000);

        /// <summary>
        /// Default sampling time for TRF multi wavelength
        /// </summary>
        public static readonly TimeSpan TRF_MULTIWL_SAMPLING_TIME_DEFAULT = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// Sampling time step for TRF multi wavelength
        /// </summary>
        public static readonly TimeSpan TRF_MULTIWL_SAMPLING_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum lag time for TRF multi wavelength
        /// </summary>
        public static readonly TimeSpan TRF_MULTIWL_LAG_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum lag time for TRF multi wavelength
        /// </summary>
        public static readonly TimeSpan TRF_MULTIWL_LAG_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default lag time for TRF multi wavelength
        /// </summary>
        public static readonly TimeSpan TRF_MULTIWL_LAG_TIME_DEFAULT = TRF_MULTIWL_LAG_TIME_MIN;

        /// <summary>
        /// Lag time step for TRF multi wavelength
        /// </summary>
        public static readonly TimeSpan TRF_MULTIWL_LAG_TIME_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum duration for TRF multi wavelength
        /// </summary>
        public static readonly TimeSpan TRF_MULTIWL_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum duration for TRF multi wavelength
        /// </summary>
        public static readonly TimeSpan TRF_MULTIWL_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default duration for TRF multi wavelength
        /// </summary>
        public static readonly TimeSpan TRF_MULTIWL_DURATION_DEFAULT = TRF_MULTIWL_DURATION_MIN;

        /// <summary>
        /// Duration step for TRF multi wavelength
        /// </summary>
        public static readonly TimeSpan TRF_MULTIWL_DURATION_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum sampling time for TRF spectrum
        /// </summary>
        public static readonly TimeSpan TRF_SPECTRUM_SAMPLING_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum sampling time for TRF spectrum
        /// </summary>
        public static readonly TimeSpan TRF_SPECTRUM_SAMPLING_TIME_MAX = TimeSpan.FromMilliseconds(10000);

        /// <summary>
        /// Default sampling time for TRF spectrum
        /// </summary>
        public static readonly TimeSpan TRF_SPECTRUM_SAMPLING_TIME_DEFAULT = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// Sampling time step for TRF spectrum
        /// </summary>
        public static readonly TimeSpan TRF_SPECTRUM_SAMPLING_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum lag time for TRF spectrum
        /// </summary>
        public static readonly TimeSpan TRF_SPECTRUM_LAG_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum lag time for TRF spectrum
        /// </summary>
        public static readonly TimeSpan TRF_SPECTRUM_LAG_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default lag time for TRF spectrum
        /// </summary>
        public static readonly TimeSpan TRF_SPECTRUM_LAG_TIME_DEFAULT = TRF_SPECTRUM_LAG_TIME_MIN;

        /// <summary>
        /// Lag time step for TRF spectrum
        /// </summary>
        public static readonly TimeSpan TRF_SPECTRUM_LAG_TIME_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum duration for TRF spectrum
        /// </summary>
        public static readonly TimeSpan TRF_SPECTRUM_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum duration for TRF spectrum
        /// </summary>
        public static readonly TimeSpan TRF_SPECTRUM_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default duration for TRF spectrum
        /// </summary>
        public static readonly TimeSpan TRF_SPECTRUM_DURATION_DEFAULT = TRF_SPECTRUM_DURATION_MIN;

        /// <summary>
        /// Duration step for TRF spectrum
        /// </summary>
        public static readonly TimeSpan TRF_SPECTRUM_DURATION_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Default delay time of a TRF filter pair
        /// </summary>
        public static readonly int TRF_FILTERPAIR_DELAY_TIME_MS_DEFAULT = 200;

        /// <summary>
        /// Default integration time of a TRF filter pair
        /// </summary>
        public static readonly int TRF_FILTERPAIR_INTEGRATION_TIME_MS_DEFAULT = 1000;

        #endregion TRF timing

        #region Luminometric timing

        /// <summary>
        /// Minimum sampling time for luminometric normal
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_NORMAL_SAMPLING_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum sampling time for luminometric normal
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_NORMAL_SAMPLING_TIME_MAX = TimeSpan.FromMilliseconds(10000);

        /// <summary>
        /// Default sampling time for luminometric normal
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_NORMAL_SAMPLING_TIME_DEFAULT = TimeSpan.FromMilliseconds(1000);

        /// <summary>
        /// Sampling time step for luminometric normal
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_NORMAL_SAMPLING_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum lag time for luminometric normal
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_NORMAL_LAG_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum lag time for luminometric normal
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_NORMAL_LAG_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default lag time for luminometric normal
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_NORMAL_LAG_TIME_DEFAULT = LUMINOMETRIC_NORMAL_LAG_TIME_MIN;

        /// <summary>
        /// Lag time step for luminometric normal
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_NORMAL_LAG_TIME_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum duration for luminometric normal
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_NORMAL_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum duration for luminometric normal
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_NORMAL_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default duration for luminometric normal
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_NORMAL_DURATION_DEFAULT = LUMINOMETRIC_NORMAL_DURATION_MIN;

        /// <summary>
        /// Duration step for luminometric normal
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_NORMAL_DURATION_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum sampling time for luminometric filter
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_FILTER_SAMPLING_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum sampling time for luminometric filter
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_FILTER_SAMPLING_TIME_MAX = TimeSpan.FromMilliseconds(10000);

        /// <summary>
        /// Default sampling time for luminometric filter
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_FILTER_SAMPLING_TIME_DEFAULT = TimeSpan.FromMilliseconds(1000);

        /// <summary>
        /// Sampling time step for luminometric filter
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_FILTER_SAMPLING_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum lag time for luminometric filter
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_FILTER_LAG_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum lag time for luminometric filter
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_FILTER_LAG_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default lag time for luminometric filter
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_FILTER_LAG_TIME_DEFAULT = LUMINOMETRIC_FILTER_LAG_TIME_MIN;

        /// <summary>
        /// Lag time step for luminometric filter
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_FILTER_LAG_TIME_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum duration for luminometric filter
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_FILTER_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum duration for luminometric filter
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_FILTER_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default duration for luminometric filter
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_FILTER_DURATION_DEFAULT = LUMINOMETRIC_FILTER_DURATION_MIN;

        /// <summary>
        /// Duration step for luminometric filter
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_FILTER_DURATION_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum sampling time for luminometric spectrum
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_SPECTRUM_SAMPLING_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum sampling time for luminometric spectrum
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_SPECTRUM_SAMPLING_TIME_MAX = TimeSpan.FromMilliseconds(10000);

        /// <summary>
        /// Default sampling time for luminometric spectrum
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_SPECTRUM_SAMPLING_TIME_DEFAULT = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// Sampling time step for luminometric spectrum
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_SPECTRUM_SAMPLING_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum lag time for luminometric spectrum
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_SPECTRUM_LAG_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum lag time for luminometric spectrum
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_SPECTRUM_LAG_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default lag time for luminometric spectrum
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_SPECTRUM_LAG_TIME_DEFAULT = LUMINOMETRIC_SPECTRUM_LAG_TIME_MIN;

        /// <summary>
        /// Lag time step for luminometric spectrum
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_SPECTRUM_LAG_TIME_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum duration for luminometric spectrum
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_SPECTRUM_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum duration for luminometric spectrum
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_SPECTRUM_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default duration for luminometric spectrum
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_SPECTRUM_DURATION_DEFAULT = LUMINOMETRIC_SPECTRUM_DURATION_MIN;

        /// <summary>
        /// Duration step for luminometric spectrum
        /// </summary>
        public static readonly TimeSpan LUMINOMETRIC_SPECTRUM_DURATION_STEP = TimeSpan.FromSeconds(1);

        #endregion Luminometric timing

        #region Alpha filter timing

        /// <summary>
        /// Minimum sampling time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_SAMPLING_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum sampling time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_SAMPLING_TIME_MAX = TimeSpan.Zero;

        /// <summary>
        /// Minimum excitation time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_EXCITATION_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum excitation time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_EXCITATION_TIME_MAX = TimeSpan.FromMilliseconds(400);

        /// <summary>
        /// Default excitation time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_EXCITATION_TIME_DEFAULT = TimeSpan.FromMilliseconds(300);

        /// <summary>
        /// Excitation time step for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_EXCITATION_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum delay time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_DELAY_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum delay time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_DELAY_TIME_MAX = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// Default delay time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_DELAY_TIME_DEFAULT = TimeSpan.FromMilliseconds(40);

        /// <summary>
        /// Delay time step for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_DELAY_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum integration time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_INTEGRATION_TIME_MIN = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Maximum integration time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_INTEGRATION_TIME_MAX = TimeSpan.FromMilliseconds(500);

        /// <summary>
        /// Default integration time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_INTEGRATION_TIME_DEFAULT = TimeSpan.FromMilliseconds(300);

        /// <summary>
        /// Integration time step for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_INTEGRATION_TIME_STEP = TimeSpan.FromMilliseconds(10);

        /// <summary>
        /// Minimum lag time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_LAG_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum lag time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_LAG_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default lag time for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_LAG_TIME_DEFAULT = ALPHA_FILTER_LAG_TIME_MIN;

        /// <summary>
        /// Lag time step for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_LAG_TIME_STEP = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Minimum duration for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// Maximum duration for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// Default duration for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_DURATION_DEFAULT = ALPHA_FILTER_DURATION_MIN;

        /// <summary>
        /// Duration step for α filter
        /// </summary>
        public static readonly TimeSpan ALPHA_FILTER_DURATION_STEP = TimeSpan.FromSeconds(1);

        #endregion Alpha filter timing

        #region Kinetic and shake timing

        /// <summary>
        /// The default kinetic interval
        /// </summary>
        public static readonly TimeSpan DEFAULT_KINETIC_INTERVAL = TimeSpan.Zero;

        /// <summary>
        /// The maximum kinetic loop duration
        /// </summary>
        public static readonly TimeSpan MAXIMUM_KINETIC_LOOP_DURATION = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// The maximum shake duration
        /// </summary>
        public static readonly TimeSpan SHAKE_DURATION_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// The minimum shake duration
        /// </summary>
        public static readonly TimeSpan SHAKE_DURATION_MIN = TimeSpan.Zero;

        /// <summary>
        /// The shake duration step
        /// </summary>
        public static readonly TimeSpan SHAKE_DURATION_STEP_MS = TimeSpan.FromSeconds(1);

        /// <summary>
        /// The default shake duration
        /// </summary>
        public static readonly TimeSpan SHAKE_DURATION_DEFAULT = TimeSpan.FromSeconds(5);

        /// <summary>
        /// The maximum shake on time
        /// </summary>
        public static readonly TimeSpan SHAKE_ON_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// The minimum shake on time
        /// </summary>
        public static readonly TimeSpan SHAKE_ON_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// The shake on time step
        /// </summary>
        public static readonly TimeSpan SHAKE_ON_TIME_STEP_MS = TimeSpan.FromSeconds(1);

        /// <summary>
        /// The default shake on time
        /// </summary>
        public static readonly TimeSpan SHAKE_ON_TIME_DEFAULT = TimeSpan.FromSeconds(5);

        /// <summary>
        /// The maximum shake off time
        /// </summary>
        public static readonly TimeSpan SHAKE_OFF_TIME_MAX = GENERAL_STEP_MAXIMUM_DURATION;

        /// <summary>
        /// The minimum shake off time
        /// </summary>
        public static readonly TimeSpan SHAKE_OFF_TIME_MIN = TimeSpan.Zero;

        /// <summary>
        /// The shake off time step
        /// </summary>
        public static readonly TimeSpan SHAKE_OFF_TIME_STEP_MS = TimeSpan.FromSeconds(1);

        /// <summary>
        /// The default shake off time
        /// </summary>
        public static readonly TimeSpan SHAKE_OFF_TIME_DEFAULT = TimeSpan.FromSeconds(5);

        /// <summary>
        /// The shake frequencies in rpm selectable on UI
        /// </summary>
        public static readonly int[] AllowedShakeFrequenciesRPM_UI = new int[] { 60, 120, 180, 240, 300, 360, 420, 480, 540, 600, 660, 720, 780, 840, 900, 960, 1020, 1080, 1140, 1200 };

        #endregion Kinetic and shake timing
    }
}
