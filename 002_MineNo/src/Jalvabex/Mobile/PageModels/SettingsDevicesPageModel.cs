using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Acr.DeviceInfo; //DeviceInfoPlugin
using Acr.UserDialogs; //UserDialogsPlugin
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Core;
using Jalvabex.Mobile.Core.Pages;
using Jalvabex.Mobile.Core.UDPHandling;
using Jalvabex.Mobile.DeviceModels;
using Jalvabex.Mobile.Models;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Business;
using Environment = System.Environment;
using Jalvabex.Foundation.Services;


namespace Jalvabex.Mobile.PageModels
{
    /// <summary>
    /// Page model for SettingsDevicesPage.
    /// </summary>
    public class SettingsDevicesPageModel : SettingEntitiesBasePageModel
    {
        #region Propiedades y campos para enlazar con la UI


        private ObservableCollection<SettingsDevicesCellViewModel> _lvItems;

        /// <summary>
        /// Lista de dispositivos
        /// </summary>
        public ObservableCollection<SettingsDevicesCellViewModel> lvItems
        {
            get { return _lvItems; }
            private set
            {
                if (Equals(_lvItems, value))
                {
                    return;
                }

                _lvItems = value;
                OnPropertyChanged("lvItems");
            }
        }
        #endregion

        #region Commands
        Command RunFirmwareUpdate;

        Command RunEnrollMultiEndpoint;
        #endregion
        #region Servicios para internet
        HomeCloudCommandServiceBusiness HCCommBiz;
        #endregion
        #region Constructor and other

        /// <summary>
        /// Constructor
        /// </summary>
        public SettingsDevicesPageModel() : base()
        {
            this.RunFirmwareUpdate = new Command<long>(async (long deviceID) =>
            {
                await this.DoFirmwareUpdate(deviceID);
            });

            this.RunEnrollMultiEndpoint = new Command<long>(async (long deviceID) =>
            {
                await this.DoRunEnrollMultiEndpoint(deviceID);
            });


            this.lvItems = new ObservableCollection<SettingsDevicesCellViewModel>();
            ReloadItemsFromDatabase();
        }


        #endregion
        #region Realidad aumentada
        public bool ShowFirmwareUpdateHelp()
        {
            return false;
        }
        #endregion
        #region Lógica de negocios
        /// <summary>
        /// Visualizar la lista de dispositivos en la interfaz de usuario
        /// </summary>
        public void ReloadItemsFromDatabase()
        {
            this.lvItems.Clear();

            // add each EntityDBItem
            foreach (DeviceDBItem dev in MineNolication.Database.DevicesOfCurrentHome)
            {
                DeviceModelBaseClass devModel = DeviceModelsHelper.GetDeviceModelHelperByDeviceModelCode(dev.DeviceModel);

                if (devModel.UsesQR)
                {
                    // No lo mostramos en lista de dispositivos
                    continue;
                }

                SettingsDevicesCellViewModel vItem = new SettingsDevicesCellViewModel()
                {
                    ID = dev.DeviceID,
                    Text = dev.Description,
                    DeletionMessage = devModel.DeletionMessage,
                    IsOnline = dev.IsOnline,
                };

                List<EndpointDBItem> epList = MineNolication.Database.EndpointsOfCurrentHome.FindAll(enp => enp.DeviceID == dev.DeviceID);
                vItem.NumberOfEndpoints = epList != null ? epList.Count : 0;
                vItem.NumberOfEndpoints -= devModel.NumberOfEndpointsToExcludeForReloadItemsFromDatabase;

                vItem.ExpandEndpoints = vItem.NumberOfEndpoints > devModel.MinNumberOfEditableEndpointsForEndpointExpand;

                vItem.Detail = StringResources.Instance.DevicesPage.DeviceFirmwareVersion + " - " + dev.FirmwareVersion;


#if !NO_FIRMWARE_UPDATE
                if (dev.NewFirmwareAvailable)
                {
                    vItem.IsUpdateFirmwareColumnVisible = true;
                    vItem.CmdUpdateFirmware = this.RunFirmwareUpdate;
                }
#endif


                if (devModel != null && devModel.SupportsEndpointEnrollment)
                {
                    vItem.UseLinkMultiEndpoints = epList?.FindAll(enp => enp.IsEditable)?.Count <= devModel.MaxNumberOfEnrolledEndpoints;
                    vItem.CmdLinkMultiendpoint = vItem.UseLinkMultiEndpoints ? this.RunEnrollMultiEndpoint : null;
                }
                           
                // el modelo del device
                vItem.DeviceModel = dev.DeviceModel;

                lvItems.Add(vItem);
            }


            #region Mostrar endpoint de forma expandida
            if (ProjectSettings.Instance.ExpandAllEndpointsInDevicesList)
            {
                int pos = -1;
                ObservableCollection<SettingsDevicesCellViewModel> lvExpanded = new ObservableCollection<SettingsDevicesCellViewModel>(lvItems);

                foreach (SettingsDevicesCellViewModel itm in lvItems)
                {
                    pos++;
                    List<EndpointDBItem> epList = MineNolication.Database.EndpointsOfCurrentHome.FindAll(ep => ep.DeviceID == itm.ID && ep.IsEditable);
                    if (epList != null)
                    {
                        foreach (EndpointDBItem epDBItem in epList)
                        {
                            pos++;
                            SettingsDevicesCellViewModel vItem = new SettingsDevicesCellViewModel()
                            {
                                ID = itm.ID,
                                Text = epDBItem.Description,
                                EndpointID = epDBItem.EndpointID,
                                EndpointType = epDBItem.EndpointType
                            };
                            lvExpanded.Insert(pos, vItem);
                        }
                    }
                }
                lvItems = new ObservableCollection<SettingsDevicesCellViewModel>(lvExpanded);

            }
            #endregion
        }


        /// <summary>
        /// Borrar de lvItems los endpoints subordinados a los device ya presentes.
        /// Restablece el modo de visualización siempre colapsado.
        /// </summary>
        void DeleteChildEndpointsFromList()
        {
            if (ProjectSettings.Instance.ExpandAllEndpointsInDevicesList)
                return;

            int i = 0;
            while (i != lvItems.Count)
            {
                if (lvItems[i].EndpointID > 0)
                {
                    lvItems.RemoveAt(i);
                    i = -1;
                }
                i++;
            }
        }

        /// <summary>
        /// Resalta el device o endpoin que ha sido seleccionado
        /// Si se trata de un device expande o colapsa sus endpoints
        /// </summary>
        /// <param name="selectedItem"></param>
        public bool ProcessSelectedItemSingleExpanded(SettingsDevicesCellViewModel selectedItem, out bool canDeleteItem)
        {
            canDeleteItem = false;
            if (selectedItem.IsSelected == true)
            {
                selectedItem.IsSelected = false;
                DeleteChildEndpointsFromList();
                return false;
            }

            if (selectedItem.EndpointID > 0)
            {
                //
                // Actuamos sobre el endpoint indicado.
                // NO es de edición de device ni hay expansión de endpoints ni
                //
                EndpointType epType = EndpointType.Unknown;
                foreach (SettingsDevicesCellViewModel dev in lvItems)
                {
                    dev.IsSelected = dev.EndpointID == selectedItem.EndpointID;
                    if (dev.IsSelected)
                        epType = dev.EndpointType;
                }
                canDeleteItem = epType == EndpointType.DoorLock;
            }
            else
            {
                // Actuamos sobre un device
                // Es o de edición de device o de expansión de endpoints o las dos cosas.
                // Las dos cosas es la edición del device que controla los endpoints

                DeleteChildEndpointsFromList();
                int idxFound = -1;
                int idx = 0;
                foreach (SettingsDevicesCellViewModel dev in lvItems)
                {
                    dev.IsSelected = dev.ID == selectedItem.ID;
                    if (dev.IsSelected)
                    {
                        idxFound = idx;
                    }

                    idx++;
                }

                if (selectedItem.ExpandEndpoints && idxFound > -1)
                {
                    List<EndpointDBItem> epList =
                        MineNolication.Database.EndpointsOfCurrentHome.FindAll(
                            ep => ep.DeviceID == selectedItem.ID && ep.IsEditable);

                    if (epList != null)
                    {
                        foreach (EndpointDBItem epDBItem in epList)
                        {
                            idxFound++;
                            SettingsDevicesCellViewModel itemEndpoint = new SettingsDevicesCellViewModel()
                            {
                                ID = selectedItem.ID, //el item en la coleccion de endpoints estará marcado el endpoint seleccionado
                                Text = epDBItem.Description,
                                EndpointID = epDBItem.EndpointID,
                                EndpointType = epDBItem.EndpointType
                            };
                            lvItems.Insert(idxFound, itemEndpoint);
                        }
                    }
                }

                canDeleteItem = true;
            }
            return true;
        }

        /// <summary>
        /// Resalta el device o endpoin que ha sido seleccionado
        /// Es siempre visible todos los endpoints sin colapsar
        /// </summary>
        /// <param name="selectedItem"></param>
        public bool ProcessSelectedItemAllExpanded(SettingsDevicesCellViewModel selectedItem, out bool canDeleteItem)
        {
            canDeleteItem = false;

            if (selectedItem.IsSelected == true)
            {
                selectedItem.IsSelected = false;
                return false;
            }

            if (selectedItem.EndpointID > 0)
            {
                //
                // Actuamos sobre el endpoint indicado.
                // NO es de edición de device ni hay expansión de endpoints ni
                //
                EndpointType epType = EndpointType.Unknown;
                foreach (SettingsDevicesCellViewModel dev in lvItems)
                {
                    dev.IsSelected = dev.EndpointID == selectedItem.EndpointID;
                    if (dev.IsSelected)
                        epType = dev.EndpointType;
                }
                canDeleteItem = epType == EndpointType.DoorLock;
            }
            else
            {
                // Actuamos sobre un device
                // Es o de edición de device o de expansión de endpoints o las dos cosas.
                // Las dos cosas es la edición del device que controla los endpoints

                foreach (SettingsDevicesCellViewModel dev in lvItems)
                {
                    dev.IsSelected = dev.ID == selectedItem.ID && dev.EndpointID == 0;
                }
                canDeleteItem = true;
            }
            return true;
        }

        public bool ProcessSelectedItem(SettingsDevicesCellViewModel selectedItem, out bool canDeleteItem)
        {
            if (ProjectSettings.Instance.ExpandAllEndpointsInDevicesList)
                return ProcessSelectedItemAllExpanded(selectedItem, out canDeleteItem);
            else
                return ProcessSelectedItemSingleExpanded(selectedItem, out canDeleteItem);
        }

        /// <summary>
        /// Añadir un nuevo dispositivo a la lista
        /// </summary>
        public async Task AddItem()
        {
            DeleteChildEndpointsFromList();

            await Task.Delay(0);// Dispositivos estan agregados en el  ProcessScannedDevice()
        }

        /// <summary>
        /// Edit an existing item.
        /// </summary>
        /// <returns></returns>
        public async Task EditItem()
        {
            long SelectedID = 0;
            long SelectedEndpointID = 0;
            long numberOfEndpoints = 0;
            foreach (SettingsDevicesCellViewModel itm in lvItems)
            {
                if (itm.IsSelected)
                {
                    SelectedID = itm.ID;
                    SelectedEndpointID = itm.EndpointID;
                    numberOfEndpoints = itm.NumberOfEndpoints;
                    itm.IsSelected = false;
                    break;
                }
            }

            if (SelectedID > 0)
            {
                DeleteChildEndpointsFromList();

                EndpointDBItem epDBItem = null;
                if (SelectedEndpointID > 0)
                {
                    // Se selecciona un item que es endpoint: modificar endpoint
                    epDBItem = MineNolication.Database.EndpointsOfCurrentHome.Find(endp => endp.EndpointID == SelectedEndpointID);
                    if (epDBItem != null)
                    {
                        await JalvabexNavigation.Instance.DeprecatedPushModalAsync(new ManageEndpointPage(EntityEndpointsHelper.EndpointDBItemToEndpoint(epDBItem), false));
                    }
                    return;
                }

                if (numberOfEndpoints != 1)
                {
                    // Selecciona un dispositivo (multiendpoint) o el unico item que es el pk: modificar dispositivo
                    DeviceDBItem dtItem = MineNolication.Database.DevicesOfCurrentHome.Find(dev => dev.DeviceID == SelectedID);
                    await JalvabexNavigation.Instance.DeprecatedPushModalAsync(new ManageDevicePage(EntityDevicesHelper.DeviceDBItemToDevice(dtItem)));

                }
                else
                {
                    // Selecciona el unico endpoint de un SingleEndpoint
                    epDBItem = MineNolication.Database.EndpointsOfCurrentHome.Find(endp => endp.DeviceID == SelectedID && endp.Address == "1");
                    if (epDBItem != null)
                    {
                        await JalvabexNavigation.Instance.DeprecatedPushModalAsync(new ManageEndpointPage(EntityEndpointsHelper.EndpointDBItemToEndpoint(epDBItem), true));
                    }
                }

            }
        }

        /// <summary>
        /// Delete an existing item.
        /// </summary>
        /// <returns></returns>
        public async Task<bool> DeleteItem()
        {
            bool DeleteWasSuccessful = false;
            long SelectedID = 0;
            long SelectedEndpointID = 0;
            string SelectedText = "";
            string deletionMessage = "";
            EndpointType endpointType = EndpointType.Unknown;
            bool isDeviceOnline = true;
            string deviceModel = "";

            foreach (SettingsDevicesCellViewModel itm in lvItems)
            {
                if (itm.IsSelected)
                {
                    deletionMessage = itm.DeletionMessage;
                    SelectedEndpointID = itm.EndpointID;
                    endpointType = itm.EndpointType;

                    SelectedID = itm.ID;
                    SelectedText = itm.Text;
                    isDeviceOnline = itm.IsOnline;
                    if(!String.IsNullOrEmpty(itm.DeviceModel))
                        deviceModel = itm.DeviceModel.ToUpper();
                    break;
                }
            }

            if (SelectedID > 0)
            {
                if (SelectedEndpointID > 0)
                {
                    DeleteWasSuccessful = await DeleteItem(SelectedEndpointID, "", SelectedText, EntityType.Endpoints, endpointType == EndpointType.DoorLock ? StringResources.Instance.DevicesPage.PromptDeleteDoorlockItem : "");
                }
                else
                {
                    //nuevos mensajes de confirmación para el caso de las camaras
                    if (deviceModel.Equals("DVR"))
                    {
                        var mensaje = String.Format(StringResources.Instance.DevicesPage.PromptDeleteCameraItem, SelectedText);
                        DeleteWasSuccessful = await DeleteItem(SelectedID, "", SelectedText, EntityType.Devices, mensaje);
                    }
                    else if (!isDeviceOnline && (deviceModel.Equals("FENSANIA-4970") || deviceModel.Equals("HPA-4970")))
                    {
                        // No se ha conectado al device: Borrado mediante loginApp
                        var mensaje = String.Format(StringResources.Instance.DevicesPage.PromptDeleteNotConnectedDoorlockItem, SelectedText);
                        DeleteWasSuccessful = await DeleteItem(SelectedID, "", SelectedText, EntityType.Devices, mensaje);
                    }
                    else
                    {
                        DeleteWasSuccessful = await DeleteItem(SelectedID, "", SelectedText, EntityType.Devices, deletionMessage);
                    }
                }
                if (DeleteWasSuccessful)
                {
                    ReloadItemsFromDatabase();
                }
            }

            return DeleteWasSuccessful;
        }

        public void HideUpdateFirmwareButtonForDevice(long deviceID, string newFirmwareVersion)
        {
            foreach(SettingsDevicesCellViewModel dev in lvItems)
            {
                if(dev.ID == deviceID)
                {
                    dev.IsUpdateFirmwareColumnVisible = false;
                    if (!String.IsNullOrWhiteSpace(newFirmwareVersion))
                        dev.Detail = StringResources.Instance.DevicesPage.DeviceFirmwareVersion + " - " + newFirmwareVersion;
                    else
                        dev.Detail = "";
                    break;
                }
            }
        }

        void InitCommandServiceBiz()
        {
            if (HCCommBiz == null)
            {
                HCCommBiz = new HomeCloudCommandServiceBusiness(MineNolication.Database.Account.AccessToken);
            }
        }

        async Task DoRunEnrollMultiEndpoint(long deviceID)
        {
            // Seleccione EndpointManager del device
            var endpoint = MineNolication.Database.EndpointsOfCurrentHome.Find(enp => enp.DeviceID == deviceID && enp.EndpointType == EndpointType.EndpointManager && enp.Address == "1");

            if (endpoint != null)
            {
                Type pageModelType = Type.GetType("Jalvabex.Mobile.PageModels.EnrollMultiEndpointDevicePageModel");
                await JalvabexNavigation.Instance.PushPageFromModel(pageModelType, true, endpoint.EndpointID);
            }
        }

        async Task DoFirmwareUpdate(long deviceID)
        {
            if (!(await UserDialogsHelper.ConfirmDialog(StringResources.Instance.DevicesPage.FirmwareUpgrade, StringResources.Instance.DevicesPage.UpdateFirmwarePrompt))) // Cancelar el proceso de Update firmware
            {
                return;
            }

            bool bResult = false;

            string deviceIPAddress = "";
            var dev = MineNolication.Database.DevicesOfCurrentHome.Find(d => { return (d.DeviceID == deviceID); });
            if (dev != null)
            {
                deviceIPAddress = UDPManager_Server.Instance.GetDeviceLocalIPAddress(dev.Address);
            }

            if (!String.IsNullOrWhiteSpace(deviceIPAddress))
            {
                MessagingCenter.Send<SettingsDevicesPageModel, long>(this, "StartLocalFirmwareUpdate", deviceID);
                return;
            }

            await Task.Delay(50);
            IProgressDialog WaitingDlg = UserDialogs.Instance.Loading(null, null, null, true);
            WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
            WaitingDlg.Show();
            try
            {
                InitCommandServiceBiz();

                bResult = ResponseContractHelper.CommandResponseIsSuccess(await HCCommBiz.RebootDevice(deviceID));
                if (bResult)
                {
                    await Task.Delay(2000); //Necesario a veces antes de comprobar la nueva versión de firmware del endpoint
                    for (int i = 1; i <= 5; i++)
                    {
                        var resp = await HCCommBiz.UpdateDeviceFirmware(deviceID);
                        bResult = ResponseContractHelper.CommandResponseIsSuccess(resp);
                        if (bResult)
                            break;

                    }
                }
            }
            finally
            {
                WaitingDlg.Hide();

            }

            if (bResult)
            {
                HideUpdateFirmwareButtonForDevice(deviceID, "");
                await UserDialogsHelper.MessageDialog(StringResources.Instance.DevicesPage.UpdateFirmwareStarted);
            }
            else
            {
                await UserDialogsHelper.MessageDialog(StringResources.Instance.DevicesPage.UpdateFirmwareNotStarted);
            }
        }

        public async Task<bool> RetrieveFirmwareInformationForAllDeviceModels()
        {
            // Get firmware information for all models from the services
            ListOfFirmwareInformationResponse response = await HCSBiz.GetFirmwareInformationForAllModels();
            bool bResult = ResponseContractHelper.ResponseIsSuccess(response.ResponseStatus);
            if (bResult)
            {
                // Convert each item in the list into from the contract entitiy into a DB entity
                List<FirmwareInformationDBItem> listOfFirmwareInformationDBItems = new List<FirmwareInformationDBItem>();

                if (response.Firmwares != null)
                foreach (var item in response.Firmwares)
                {
                    FirmwareInformationDBItem itemToAdd = new FirmwareInformationDBItem();

                    itemToAdd.DeviceModelID = item.DeviceModelID;
                    itemToAdd.DeviceModelDesc = item.DeviceModelDesc;
                    itemToAdd.FirmwareFileName = item.Filename;
                    itemToAdd.LatestVersion = item.LatestVersion;

                    listOfFirmwareInformationDBItems.Add(itemToAdd);
                }

                // Replace the database information
                MineNolication.Database.FirmwareInformation = listOfFirmwareInformationDBItems;
            }
            return bResult;
        }
    }
    #endregion
}
