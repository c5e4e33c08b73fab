/*
 * Declares the complete set of display texts for a multi-step device configuration sequence as
 * abstract get-only string properties. No text is held here. A caller reads every entry through an
 * instance of a concrete subclass, which must supply each property. Steps that need more than one
 * piece of text get separate members rather than one formatted string, and some entries come as
 * paired variants.
 */
using Jalvabex.Mobile.Localization;


namespace MineNo.Localization
{
    /// <summary>
    /// Being abstract, this class cannot be instantiated. Adding a property here makes every
    /// concrete subclass implement it before the code compiles, so a new entry cannot be silently
    /// missing from one of them.
    /// </summary>
    public abstract class ConfigureDeviceHPA4413StringResources
    {
        public abstract string ConfigureHPA4413_P1_L1 { get; }
        public abstract string ConfigureHPA4413_P1_L2 { get; }
        public abstract string ConfigureHPA4413_P2_L1 { get; }
        public abstract string ConfigureHPA4413_P2_DetectingUnits { get; }
        public abstract string ConfigureHPA4413_P2_DetectingUnits_Done { get; }
        public abstract string ConfigureHPA4413_P2_PreparingIR { get; }
        public abstract string ConfigureHPA4413_P2_PreparingIR_Done { get; }
        public abstract string ConfigureHPA4413_P4_L1a { get; }
        public abstract string ConfigureHPA4413_P4_L1b { get; }
        public abstract string ConfigureHPA4413_P5_L1_1 { get; }
        public abstract string ConfigureHPA4413_P5_L1_2 { get; }
        public abstract string ConfigureHPA4413_P5_L2 { get; }
        public abstract string ConfigureHPA4413_P6_L2 { get; }
        public abstract string ConfigureHPA4413_P7_L1 { get; }
        public abstract string ConfigureHPA4413_P7_L2 { get; }
        public abstract string ConfigureHPA4413_P5Retry_L1 { get; }
        public abstract string ConfigureHPA4413_P5Retry_L2 { get; }
        public abstract string ConfigureHPA4413_P8_L1 { get; }
        public abstract string ConfigureHPA4413_P9_L1 { get; }
        public abstract string ConfigureHPA4413_P9_L2 { get; }
        public abstract string ConfigureHPA4413_P10_L1 { get; }
        public abstract string ConfigureHPA4413_P10_L2 { get; }
        public abstract string ConfigureHPA4413_P11_L1_1 { get; }
        public abstract string ConfigureHPA4413_MeasureRoomTemperature { get; }
        public abstract string ConfigureHPA4413_MeasureRoomTemperature_WithoutLinebreak { get; }
        public abstract string ConfigureHPA4413_P11_L2 { get; }
        public abstract string ConfigureHPA4413_P12_L1 { get; }
        public abstract string ConfigureHPA4413_P12_L2a { get; }
        public abstract string ConfigureHPA4413_P12_L2b { get; }
        public abstract string ConfigureHPA4413_PFinal_L1AllDone { get; }
        public abstract string ConfigureHPA4413_PError_L1 { get; }
        public abstract string ConfigureHPA4413_PError_L2 { get; }
    }
}
