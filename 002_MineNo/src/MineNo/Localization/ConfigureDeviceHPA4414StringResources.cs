/*
 * Declares the text keys for a setup flow as 32 abstract get-only string properties, with no
 * bodies, fields or constructors. The class cannot be instantiated. A concrete subclass must
 * override every property or the compiler rejects it, so each supported language has to supply all
 * 32 strings. The key suffixes match those overridden in the ConfigureDeviceHPA4413StringResources
 * classes above, with HPA4414 in place of HPA4413.
 */
namespace MineNo.Localization
{
    public abstract class ConfigureDeviceHPA4414StringResources
    {
        public abstract string ConfigureHPA4414_P1_L1
        { get; }

        public abstract string ConfigureHPA4414_P1_L2
        { get; }

        public abstract string ConfigureHPA4414_P2_L1
        { get; }

        /// <summary>
        /// Status keys come in pairs: an in-progress text and a _Done text for each of
        /// DetectingUnits and PreparingIR.
        /// </summary>
        public abstract string ConfigureHPA4414_P2_DetectingUnits
        { get; }

        public abstract string ConfigureHPA4414_P2_DetectingUnits_Done
        { get; }

        public abstract string ConfigureHPA4414_P2_PreparingIR
        { get; }

        public abstract string ConfigureHPA4414_P2_PreparingIR_Done
        { get; }

        public abstract string ConfigureHPA4414_P4_L1a
        { get; }

        public abstract string ConfigureHPA4414_P4_L1b
        { get; }

        public abstract string ConfigureHPA4414_P5_L1_1
        { get; }

        public abstract string ConfigureHPA4414_P5_L1_2
        { get; }

        public abstract string ConfigureHPA4414_P5_L2
        { get; }

        public abstract string ConfigureHPA4414_P6_L2
        { get; }

        public abstract string ConfigureHPA4414_P7_L1
        { get; }

        public abstract string ConfigureHPA4414_P7_L2
        { get; }

        public abstract string ConfigureHPA4414_P5Retry_L1
        { get; }

        public abstract string ConfigureHPA4414_P5Retry_L2
        { get; }

        public abstract string ConfigureHPA4414_P8_L1
        { get; }

        public abstract string ConfigureHPA4414_P9_L1
        { get; }

        public abstract string ConfigureHPA4414_P9_L2
        { get; }

        public abstract string ConfigureHPA4414_P10_L1
        { get; }

        public abstract string ConfigureHPA4414_P10_L2
        { get; }

        public abstract string ConfigureHPA4414_P11_L1_1
        { get; }

        /// <summary>
        /// Two forms of one message, with and without a line break, which subclasses should keep in
        /// step.
        /// </summary>
        public abstract string ConfigureHPA4414_MeasureRoomTemperature
        { get; }

        public abstract string ConfigureHPA4414_MeasureRoomTemperature_WithoutLinebreak
        { get; }

        public abstract string ConfigureHPA4414_P11_L2
        { get; }

        public abstract string ConfigureHPA4414_P12_L1
        { get; }

        public abstract string ConfigureHPA4414_P12_L2a
        { get; }

        public abstract string ConfigureHPA4414_P12_L2b
        { get; }

        public abstract string ConfigureHPA4414_PFinal_L1AllDone
        { get; }

        /// <summary>
        /// PError_L1 and PError_L2 close the key set. The ConfigureDeviceHPA4413 overrides use this
        /// pair for the error text and the contact line.
        /// </summary>
        public abstract string ConfigureHPA4414_PError_L1
        { get; }

        public abstract string ConfigureHPA4414_PError_L2
        { get; }
    }
}
