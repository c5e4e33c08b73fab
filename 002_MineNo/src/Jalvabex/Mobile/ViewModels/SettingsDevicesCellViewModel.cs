/*
 * Backs one row of the device and endpoint settings list, exposing the fields the template
 * selector reads and two button commands. Each button binds to a private wrapper command. The
 * wrapper disables itself, switches its color mapping to the lighter customer color, waits briefly
 * and forwards the ID to the matching public command assigned from outside. It then restores the
 * color and re-enables itself. Showing the firmware column widens the column from 60 to 120.
 */
using Jalvabex.Foundation.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvabex.Mobile.ViewModels
{
    public class SettingsDevicesCellViewModel : BaseCellViewModel
    {
        /// <summary>
        /// Any value above zero makes the template selector show the endpoint cell regardless of
        /// UseLinkMultiEndpoints.
        /// </summary>
        public long EndpointID { get; set; }

        public EndpointType EndpointType { get; set; }

        public int NumberOfEndpoints { get; set; }

        bool _expandEndpoints;
        public bool ExpandEndpoints
        {
            get { return _expandEndpoints; }
            set
            {
                // Each setter returns early on an unchanged value, so bindings get PropertyChanged
                // only on real changes.
                if (_expandEndpoints == value)
                {
                    return;
                }
                _expandEndpoints = value;
                OnPropertyChanged();
            }
        }

        bool _useLinkMultiEndpoints;
        public bool UseLinkMultiEndpoints
        {
            get { return _useLinkMultiEndpoints; }
            set
            {
                if (_useLinkMultiEndpoints == value)
                {
                    return; 
                }
                _useLinkMultiEndpoints = value;
                OnPropertyChanged();
            }
        }

        Command _cmdUpdateFirmware;
        public Command CmdUpdateFirmware
        {
            get { return _cmdUpdateFirmware; }
            set
            {
                // Equals(object, object) also treats two nulls as equal, so clearing an already
                // null command raises nothing.
                if (Equals(_cmdUpdateFirmware, value))
                {
                    return;
                }

                _cmdUpdateFirmware = value;
                OnPropertyChanged();
            }
        }

        bool _isUpdateFirmwareColumnVisible;
        public  bool IsUpdateFirmwareColumnVisible
        {
            get
            {
                return _isUpdateFirmwareColumnVisible;
            }
            set
            {
                if (_isUpdateFirmwareColumnVisible == value)
                {
                    return;
                }
                _isUpdateFirmwareColumnVisible = value;
                // The width is updated and announces its own change before the visibility change
                // is announced, so a listener reacting to visibility already sees the matching
                // width.
                OnIsUpdateFirmwareColumnVisibleChanged();
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Holds a "#00FF00=&lt;customer color hex&gt;" pair. Its setter is private, so only the
        /// constructor and the wrapper command change it.
        /// </summary>
        string _FirmwareUpdateColorMapping;
        public string FirmwareUpdateColorMapping
        {
            get { return _FirmwareUpdateColorMapping; }
            private set
            {
                if (string.Equals(_FirmwareUpdateColorMapping, value, StringComparison.Ordinal))
                {
                    return;
                }
                _FirmwareUpdateColorMapping = value;
                OnPropertyChanged();
            }
        }

        double _privateColumnWidth;
        public double PrivateColumnWidth
        {
            get { return _privateColumnWidth; }
            private set
            {
                if (_privateColumnWidth == value)
                {
                    return;
                }
                _privateColumnWidth = value;
                OnPropertyChanged();
            }
        }

        Command _cmdLinkMultiendpoint;
        public Command CmdLinkMultiendpoint
        {
            get { return _cmdLinkMultiendpoint; }
            set
            {
                if (Equals(_cmdLinkMultiendpoint, value))
                {
                    return;
                }

                _cmdLinkMultiendpoint = value;
                OnPropertyChanged();
            }
        }

        string _LinkMultiEndpointsColorMapping;
        public string LinkMultiEndpointsColorMapping
        {
            get { return _LinkMultiEndpointsColorMapping; }
            private set
            {
                if (string.Equals(_LinkMultiEndpointsColorMapping, value, StringComparison.Ordinal))
                {
                    return;
                }
                _LinkMultiEndpointsColorMapping = value;
                OnPropertyChanged();
            }
        }

        string _DeviceModel;
        public string DeviceModel
        {
            get { return _DeviceModel; }
            set
            {
                if (string.Equals(_DeviceModel, value, StringComparison.Ordinal))
                {
                    return;
                }
                _DeviceModel = value;
                OnPropertyChanged();
            }
        }

        public string DeletionMessage { get; set; }

        /// <summary>
        /// Sets the starting width and color pairs and enables both wrapper commands.
        /// </summary>
        public SettingsDevicesCellViewModel() : base()
        {
            // The field already defaults to false, so this assignment hits the early return and
            // never reaches OnIsUpdateFirmwareColumnVisibleChanged. That is why the width of 60 is
            // set explicitly on the next line.
            IsUpdateFirmwareColumnVisible = false;
            PrivateColumnWidth = 60;
            FirmwareUpdateColorMapping = $"#00FF00={Helpers.ResourceDictionaryHelper.Instance.CustomerColorAsHex}";
            LinkMultiEndpointsColorMapping = $"#00FF00={Helpers.ResourceDictionaryHelper.Instance.CustomerColorAsHex}";
            CanRunFirmwareUpdateCommand = true;
            CanRunLinkMultiendpointCommand = true;
        }

        /// <summary>
        /// Cleared while the firmware wrapper runs, and read through CanRunFirmwareUpdateCmd by its
        /// can-execute check.
        /// </summary>
        bool CanRunFirmwareUpdateCommand;

        bool CanRunFirmwareUpdateCmd()
        {
            return CanRunFirmwareUpdateCommand;
        }

        bool CanRunLinkMultiendpointCommand;

        bool CanRunLinkMultiendpointCmd()
        {
            return CanRunLinkMultiendpointCommand;
        }

        Command pCmdPrivateFirmwareUpdate;


        /// <summary>
        /// Built lazily on first read and then reused, so the field is assigned before the delegate
        /// body calls ChangeCanExecute on it. The long parameter is the ID passed on to
        /// CmdUpdateFirmware.
        /// </summary>
        public Command CmdPrivateFirmwareUpdate => pCmdPrivateFirmwareUpdate ?? (pCmdPrivateFirmwareUpdate = new Command<long>(
            async ID =>
            {
                CanRunFirmwareUpdateCommand = false;
                // Raises CanExecuteChanged so bound controls re-query the flag and a second tap is
                // refused until the finally block.
                pCmdPrivateFirmwareUpdate.ChangeCanExecute();
                // Keeps whatever mapping is current so it can be restored, rather than assuming
                // the constructor's value.
                var updatedFirmwareColorMapping = FirmwareUpdateColorMapping;
                FirmwareUpdateColorMapping = $"#00FF00={Helpers.ResourceDictionaryHelper.Instance.CustomerColorLightAsHex}";
                // The short delay yields so the lighter color can be drawn before the outer
                // command runs.
                await Task.Delay(20);

                try
                {
                    // With no outer command assigned this does nothing, yet the color flash and
                    // re-enable still happen.
                    CmdUpdateFirmware?.Execute(ID);
                }
                finally
                {
                    // Runs even if the outer command throws, so the button is not left disabled or
                    // light-colored.
                    FirmwareUpdateColorMapping = updatedFirmwareColorMapping;
                    CanRunFirmwareUpdateCommand = true;
                    pCmdPrivateFirmwareUpdate.ChangeCanExecute();
                }
            },
                ID => CanRunFirmwareUpdateCmd()));


        Command pCmdPrivateLinkMultiendpoint;

        /// <summary>
        /// Same pattern as the firmware wrapper, with its own flag and color, so the two buttons
        /// lock independently.
        /// </summary>
        public Command CmdPrivateLinkMultiendpoint => pCmdPrivateLinkMultiendpoint ?? (pCmdPrivateLinkMultiendpoint = new Command<long>(
            async ID =>
            {             
            CanRunLinkMultiendpointCommand = false;
            pCmdPrivateLinkMultiendpoint.ChangeCanExecute();
            var updatedLinkMultiEndpointColorMapping = LinkMultiEndpointsColorMapping;
            LinkMultiEndpointsColorMapping = $"#00FF00={Helpers.ResourceDictionaryHelper.Instance.CustomerColorLightAsHex}";
            await Task.Delay(20);
          
            try
            {
                    CmdLinkMultiendpoint?.Execute(ID);
            }
            finally
            {
                LinkMultiEndpointsColorMapping = updatedLinkMultiEndpointColorMapping;
                CanRunLinkMultiendpointCommand = true;
                pCmdPrivateLinkMultiendpoint.ChangeCanExecute();
            }   
            },
                ID => CanRunLinkMultiendpointCmd()));

        /// <summary>
        /// A plain field, so changing it raises no PropertyChanged.
        /// </summary>
        public bool IsOnline;

        void OnIsUpdateFirmwareColumnVisibleChanged()
        {
            // Showing the column gives a width of 120, and hiding it gives 60.
            PrivateColumnWidth = IsUpdateFirmwareColumnVisible ? 120 : 60;
        }
    }
}
