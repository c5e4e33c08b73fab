/*
 * Supplies Portuguese device texts by overriding every DevicesStringResources property with a
 * fixed literal; it keeps no state and computes nothing. The templates use the same slot numbers
 * as the other language classes. A caller's argument list therefore works unchanged whichever
 * subclass it holds.
 */
namespace Jalvabex.Mobile.Localization
{
    public class DevicesStringResources_PT : DevicesStringResources
    {
        /// <summary>
        /// Both unknown texts return "Desconhecido", unlike the Spanish classes, where the
        /// temperature text takes a feminine form.
        /// </summary>
        public override string Thermostat_UnknownStatus { get { return "Desconhecido"; } }
        public override string Thermostat_UnknownTemperature { get { return "Desconhecido"; } }

        public override string Thermostat_Mode_Off { get { return "Apagado, {0}"; } }
        public override string Thermostat_Mode_Off_WithoutMeasured { get { return "Apagado"; } }
        /// <summary>
        /// The two slots are filled by position: 21 and 24 give "Frio, 21 (24 desejado)". A single
        /// argument makes string.Format throw FormatException.
        /// </summary>
        public override string Thermostat_Mode_Cool { get { return "Frio, {0} ({1} desejado)"; } }
        public override string Thermostat_Mode_Heat { get { return "Calor, {0} ({1} desejado)"; } }
        public override string Thermostat_Mode_Auto { get { return "Auto, {0} ({1} desejado)"; } }
        public override string Thermostat_Mode_Fan { get { return "Ventilador, {0}"; } }
        /// <summary>
        /// Dry mode reads "Seco" here and in the scene text, with the same {0} ({1}) layout as
        /// Cool.
        /// </summary>
        public override string Thermostat_Mode_Dry { get { return "Seco, {0} ({1} desejado)"; } }

        public override string Scene_Thermostat_Mode_Off { get { return "Apagado"; } }
        public override string Scene_Thermostat_Mode_Cool { get { return "Frio: {0}."; } }
        public override string Scene_Thermostat_Mode_Heat { get { return "Calor: {0}."; } }
        public override string Scene_Thermostat_Mode_Auto { get { return "Auto: {0}."; } }
        /// <summary>
        /// The scene fan mode and Thermostat_FanMode use "Ventilar", while the scene fan speeds
        /// below use "Ventilador".
        /// </summary>
        public override string Scene_Thermostat_Mode_Fan { get { return "Ventilar."; } }
        public override string Scene_Thermostat_Mode_Dry { get { return "Seco: {0}."; } }

        public override string Scene_Thermostat_Fan_Low { get { return "Ventilador: baixo."; } }
        public override string Scene_Thermostat_Fan_Mid { get { return "Ventilador: médio."; } }
        public override string Scene_Thermostat_Fan_High { get { return "Ventilador: alto."; } }
        public override string Scene_Thermostat_Fan_Auto { get { return "Ventilador: automático."; } }

        public override string Curtain_Open { get { return "Aberto"; } }
        /// <summary>
        /// The % after the slot is literal: 40 yields "Aberto às 40%".
        /// </summary>
        public override string Curtain_OpenAt { get { return "Aberto às {0}%"; } }
        public override string Curtain_Closed { get { return "Fechado"; } }

        public override string Dimmer_Min { get { return "Min"; } }
        /// <summary>
        /// Only this language class returns an accented "Máx"; the others return "Max".
        /// </summary>
        public override string Dimmer_Max { get { return "Máx"; } }

        public override string Thermostat_Mode { get { return "Modo"; } }
        public override string Thermostat_FanMode { get { return "Ventilar"; } }
        public override string Thermostat_SwingMode { get { return "Swing"; } }

        public override string Thermostat_RoomTemp { get { return "Temp. ambiente"; } }

        /// <summary>
        /// Each timer text has one slot followed by its unit, so 30 with the minutes text gives
        /// "Ascender: 30 m.".
        /// </summary>
        public override string Thermostat_TimerOnMinutes { get { return "Ascender: {0} m."; } }
        public override string Thermostat_TimerOnHours { get { return "Ascender: {0} h."; } }
        public override string Thermostat_TimerOffMinutes { get { return "Apagar: {0} m."; } }
        public override string Thermostat_TimerOffHours { get { return "Apagar: {0} h."; } }

        public override string NewFirmwareAvailable { get { return "Novo firmware disponível."; } }

        /// <summary>
        /// The offline status is the English word "Offline." here, not a translated phrase.
        /// </summary>
        public override string NotFunctionalOfflineDevice { get { return "Offline."; } }
        public override string NotFunctionalConfigurationPending { get { return "Dispositivo não configurado."; } }
        public override string NotFunctionalDeviceWithAlarms { get { return "Operação do alarme."; } }
        public override string NotFunctionalDeviceNotLinkedToIRUnit { get { return "Unidades IR/Wi-Fi desconectado."; } }
        public override string NotFunctionalDeviceWithGeneralErrors { get { return "Atenção, dispositivo com problemas."; } }
        public override string DeviceWithLowBattery { get { return "Bateria baixa."; } }

        /// <summary>
        /// 75 formats as "Ativado em 75%".
        /// </summary>
        public override string TurnedOn { get { return "Ativado em {0}%"; } }
        public override string Armed { get { return "Armado"; } }

        public override string EIASSensor_Normal { get { return "Inativo"; } }
        /// <summary>
        /// Open is shown as "Ativo" and Normal as "Inativo".
        /// </summary>
        public override string EIASSensor_Open { get { return "Ativo"; } }
        public override string EIASSensor_Alarm { get { return "Com alarme"; } }
        public override string EIASSensor_Fault { get { return "Com falha"; } }
        public override string EIASSensor_Tamper { get { return "Adulterado"; } }
        /// <summary>
        /// The door and safe lock texts use the feminine "Fechada"/"Aberta", while Curtain_Open and
        /// Curtain_Closed use the masculine "Aberto"/"Fechado".
        /// </summary>
        public override string Doorlock_Locked { get { return "Fechada"; } }
        public override string Doorlock_Unlocked { get { return "Aberta"; } }

        public override string SafeLock_Locked { get { return "Fechada"; } }
        public override string SafeLock_Unlocked { get { return "Aberta"; } }
    }

}
