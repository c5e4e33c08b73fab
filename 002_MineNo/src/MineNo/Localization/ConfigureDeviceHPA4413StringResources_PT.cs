/*
 * Overrides ConfigureDeviceHPA4413StringResources like the other localized classes, returning one
 * fixed literal per getter with no state or lookups. Each literal is the same, character for
 * character, as the matching getter in ConfigureDeviceHPA4413StringResources_EN, so this class and
 * _EN produce identical text. A caller that selects this subclass therefore sees the same page
 * wording, line breaks and quoting as one that selects _EN.
 */
namespace MineNo.Localization
{
    /// <summary>
    /// Declares no members of its own; all of its behaviour is the set of overrides below.
    /// </summary>
    public class ConfigureDeviceHPA4413StringResources_PT : ConfigureDeviceHPA4413StringResources
    {
        /// <summary>
        /// Needs a regular literal for its "\r\n" break and the \" escapes around Start.
        /// </summary>
        public override string ConfigureHPA4413_P1_L1
        {
            get
            {
                return "You now have your Smart Control Kit joined to your Wi-Fi network, now let's configure the IR unit.\r\nPut the batteries into the IR unit, close the lid of the product and tap on the \"Start\" button.";
            }
        }

        /// <summary>
        /// Page 1 warning. The tape cover it mentions is the subject of P8_L1.
        /// </summary>
        public override string ConfigureHPA4413_P1_L2
        {
            get
            {
                return "IMPORTANT: Do not tape the IR unit to the air conditioner yet! At the end of this configuration we will tell you when to use the tape cover.";
            }
        }

        public override string ConfigureHPA4413_P2_L1
        {
            get
            {
                return "Please wait a few seconds while we detect the configuration of your Smart Control Kit.";
            }
        }

        /// <summary>
        /// In-progress IR status. P2_DetectingUnits_Done keeps the prefix and ends in "Ok."
        /// instead.
        /// </summary>
        public override string ConfigureHPA4413_P2_DetectingUnits
        {
            get
            {
                return "IR unit configuration: detecting...";
            }
        }

        public override string ConfigureHPA4413_P2_DetectingUnits_Done
        {
            get
            {
                return "IR unit configuration: Ok.";
            }
        }

        /// <summary>
        /// Status text for the Wi-Fi unit even though the name says IR. Its _Done partner follows.
        /// </summary>
        public override string ConfigureHPA4413_P2_PreparingIR
        {
            get
            {
                return "Wi-Fi unit configuration: configuring...";
            }
        }

        public override string ConfigureHPA4413_P2_PreparingIR_Done
        {
            get
            {
                return "Wi-Fi unit configuration: Ok.";
            }
        }

        /// <summary>
        /// The trailing "\r\n" puts P4_L1b's first bullet on a new line when the two are appended.
        /// </summary>
        public override string ConfigureHPA4413_P4_L1a
        {
            get
            {
                return "It is not possible to verify the configuration of your TELROLOR Smart Control Kit.\r\n";
            }
        }

        /// <summary>
        /// Bullets are separated by "\r\n\r\n". The 6 meter figure here and in P9_L2 should stay
        /// equal.
        /// </summary>
        public override string ConfigureHPA4413_P4_L1b
        {
            get
            {
                return "- Remember that in order to configure your device you must be connected to the same Wi-Fi network used for registering the device.\r\n\r\n- If the Wi-Fi unit flashes a red light means it has no Internet connection. Probably the password for the Wi-Fi network used in the device registration was incorrect.\r\n\r\n- Remember that the Wi-Fi unit should not be located more than 6 meters away from the A./C. to ensure the optimum performance.";
            }
        }

        /// <summary>
        /// Reason for syncing. L1_2 gives the action and P5_L2 the condition for moving on.
        /// </summary>
        public override string ConfigureHPA4413_P5_L1_1
        {
            get
            {
                return "Smart Control Kit needs to synchronize itself with the remote control of your air conditioner.";
            }
        }

        public override string ConfigureHPA4413_P5_L1_2
        {
            get
            {
                return "Point your A/C's remote at the IR's front face and push the power button of the remote control of your air conditioner.";
            }
        }

        public override string ConfigureHPA4413_P5_L2
        {
            get
            {
                return "The configuration will continue once the remote is identified.";
            }
        }

        /// <summary>
        /// Asks for another press of the power button; page 6 has no L1 key in this class.
        /// </summary>
        public override string ConfigureHPA4413_P6_L2
        {
            get
            {
                return "Push again the power button of the remote control.";
            }
        }

        /// <summary>
        /// Confirmation, then the same placement sentence that P5Retry_L1 returns by itself.
        /// </summary>
        public override string ConfigureHPA4413_P7_L1
        {
            get
            {
                return "The remote control was properly identified!\r\nPlease find a spot near to the air conditioner's display but make sure not to block it.";
            }
        }

        public override string ConfigureHPA4413_P7_L2
        {
            get
            {
                return "The IR unit is sending commands to comunicate with your air conditioner.\r\nCan you hear the \"beeps\" every three seconds?";
            }
        }

        /// <summary>
        /// Retry placement advice. P5Retry_L2 follows with the 5 cm distance to the receiver.
        /// </summary>
        public override string ConfigureHPA4413_P5Retry_L1
        {
            get
            {
                return "Please find a spot near to the air conditioner's display but make sure not to block it.";
            }
        }

        public override string ConfigureHPA4413_P5Retry_L2
        {
            get
            {
                return "The optimum position is not more than 5 cm. away from the IR receiver of the air conditioner, which generally coincides with the location of the display.";
            }
        }

        /// <summary>
        /// Verbatim literal: "" becomes one quote, so the output reads "beep" with plain quotes.
        /// </summary>
        public override string ConfigureHPA4413_P8_L1
        {
            get
            {
                return @"Remove the tape cover on the back of the IR unit and tape it in front of the air conditioner, in the same place where it was when you heard the ""beep"".";
            }
        }

        /// <summary>
        /// Options start after "\r\n" and seven spaces, giving an indented two-item list.
        /// </summary>
        public override string ConfigureHPA4413_P9_L1
        {
            get
            {
                return "Please indicate if:\r\n       - Your A/C is plugged into the Wi-Fi unit outlet.\r\n       - Your A/C is plugged into a separated outlet.";
            }
        }

        public override string ConfigureHPA4413_P9_L2
        {
            get
            {
                return "The Wi-Fi unit should not be located more than 6 meters away from the A./C. to ensure the optimum performance.\r\n\r\nPlease select the image matching your air conditioner's installation.";
            }
        }

        /// <summary>
        /// Question quoting "heat" with \". P10_L2 says which answer fits a Cool-only unit.
        /// </summary>
        public override string ConfigureHPA4413_P10_L1
        {
            get
            {
                return "Does your air conditioning have the \"heat\" mode?";
            }
        }

        public override string ConfigureHPA4413_P10_L2
        {
            get
            {
                return "Select \"Yes\" in case yours is a Heat/Cool air conditioner.\r\nSelect \"No\" if it only works in Cool mode.";
            }
        }

        public override string ConfigureHPA4413_P11_L1_1
        {
            get
            {
                return "Adjustment of the room temperature.";
            }
        }

        /// <summary>
        /// Line-broken form of the message. _WithoutLinebreak has the same two sentences joined by
        /// a space.
        /// </summary>
        public override string ConfigureHPA4413_MeasureRoomTemperature
        {
            get
            {
                return "This is the measured room temperature.\r\nIf you want to, you can adjust it next.";
            }
        }

        public override string ConfigureHPA4413_MeasureRoomTemperature_WithoutLinebreak
        {
            get
            {
                return "This is the measured room temperature. If you want to, you can adjust it next.";
            }
        }

        public override string ConfigureHPA4413_P11_L2
        {
            get
            {
                return "Remember that you can perform this adjustment at any time from the advanced settings of the device.";
            }
        }

        /// <summary>
        /// Asks the user to switch the A/C off. L2a and L2b phrase the condition to move on.
        /// </summary>
        public override string ConfigureHPA4413_P12_L1
        {
            get
            {
                return "Please in case the air conditioner is on, turn off using the remote control.";
            }
        }

        /// <summary>
        /// Statement form of the gate; L2b asks the same thing as a question.
        /// </summary>
        public override string ConfigureHPA4413_P12_L2a
        {
            get
            {
                return "Continue only when your air conditioning is turned off.";
            }
        }

        public override string ConfigureHPA4413_P12_L2b
        {
            get
            {
                return "Is your air conditioner turned off?";
            }
        }

        /// <summary>
        /// Success line, the only PFinal key.
        /// </summary>
        public override string ConfigureHPA4413_PFinal_L1AllDone
        {
            get
            {
                return "You can start using your smart air conditioner.";
            }
        }

        /// <summary>
        /// Blank line between the two sentences. The closing colon leads into PError_L2.
        /// </summary>
        public override string ConfigureHPA4413_PError_L1
        {
            get
            {
                return "It is not possible to continue with the TELROLOR Smart Control Kit configuration.\r\n\r\nPlease refer to the \"Troubleshooting Guide\" o contact the Customer Care Center:";
            }
        }

        /// <summary>
        /// Same literal in every localized class of this set.
        /// </summary>
        public override string ConfigureHPA4413_PError_L2
        {
            get
            {
                return "0810-555-0100.";
            }
        }
    }
}
