/*
 * Supplies Spanish device texts for the ES_LA variant as fixed literals overriding each abstract
 * property of DevicesStringResources. Its return values match DevicesStringResources_ES_AR one for
 * one, but the two classes share no code. Any edit here that should apply to both Spanish variants
 * has to be repeated there.
 */
namespace Jalvabex.Mobile.Localization
{
    public class DevicesStringResources_ES_LA : DevicesStringResources
    {
        /// <summary>
        /// These two words differ only in grammatical gender, so the two keys need separate texts.
        /// </summary>
        public override string Thermostat_UnknownStatus { get { return "Desconocido"; } }
        public override string Thermostat_UnknownTemperature { get { return "Desconocida"; } }

        public override string Thermostat_Mode_Off { get { return "Apagado, {0}"; } }
        public override string Thermostat_Mode_Off_WithoutMeasured { get { return "Apagado"; } }
        /// <summary>
        /// Slots are filled by position: 19 and 22 produce "Frío, 19 (22 deseado)". Passing fewer
        /// than two arguments to string.Format throws FormatException.
        /// </summary>
        public override string Thermostat_Mode_Cool { get { return "Frío, {0} ({1} deseado)"; } }
        public override string Thermostat_Mode_Heat { get { return "Calor, {0} ({1} deseado)"; } }
        public override string Thermostat_Mode_Auto { get { return "Auto, {0} ({1} deseado)"; } }
        /// <summary>
        /// Only {0} appears here, so when a caller passes measured and desired values as for Cool,
        /// the second one is silently dropped.
        /// </summary>
        public override string Thermostat_Mode_Fan { get { return "Ventilador, {0}"; } }
        public override string Thermostat_Mode_Dry { get { return "Deshum., {0} ({1} deseado)"; } }

        /// <summary>
        /// The scene off text has no slot and matches Thermostat_Mode_Off_WithoutMeasured.
        /// </summary>
        public override string Scene_Thermostat_Mode_Off { get { return "Apagado"; } }
        public override string Scene_Thermostat_Mode_Cool { get { return "Frío: {0}."; } }
        public override string Scene_Thermostat_Mode_Heat { get { return "Calor: {0}."; } }
        public override string Scene_Thermostat_Mode_Auto { get { return "Auto: {0}."; } }
        public override string Scene_Thermostat_Mode_Fan { get { return "Ventilador."; } }
        public override string Scene_Thermostat_Mode_Dry { get { return "Deshum.: {0}."; } }

        public override string Scene_Thermostat_Fan_Low { get { return "Ventilador: bajo."; } }
        public override string Scene_Thermostat_Fan_Mid { get { return "Ventilador: medio."; } }
        public override string Scene_Thermostat_Fan_High { get { return "Ventilador: alto."; } }
        public override string Scene_Thermostat_Fan_Auto { get { return "Ventilador: automático."; } }

        public override string Curtain_Open { get { return "Abierta"; } }
        /// <summary>
        /// The percent sign is literal: 60 becomes "Abierta al 60%".
        /// </summary>
        public override string Curtain_OpenAt { get { return "Abierta al {0}%"; } }
        public override string Curtain_Closed { get { return "Cerrada"; } }

        public override string Dimmer_Min { get { return "Min"; } }
        public override string Dimmer_Max { get { return "Max"; } }

        public override string Thermostat_Mode { get { return "Modo"; } }
        public override string Thermostat_FanMode { get { return "Ventilador"; } }
        public override string Thermostat_SwingMode { get { return "Swing"; } }

        public override string Thermostat_RoomTemp { get { return "Temp. ambiente"; } }

        /// <summary>
        /// The timer templates take one number each and differ only in the on/off verb and the
        /// unit; for example, 2 with the hours text gives "Encender: 2 h.".
        /// </summary>
        public override string Thermostat_TimerOnMinutes { get { return "Encender: {0} m."; } }
        public override string Thermostat_TimerOnHours { get { return "Encender: {0} h."; } }
        public override string Thermostat_TimerOffMinutes { get { return "Apagar: {0} m."; } }
        public override string Thermostat_TimerOffHours { get { return "Apagar: {0} h."; } }

        public override string NewFirmwareAvailable { get { return "Actualizaciones pendientes."; } }

        /// <summary>
        /// These status texts already end with a period, unlike the state labels further down.
        /// </summary>
        public override string NotFunctionalOfflineDevice { get { return "Fuera de línea."; } }
        public override string NotFunctionalConfigurationPending { get { return "Dispositivo sin configurar."; } }
        public override string NotFunctionalDeviceWithAlarms { get { return "Alarma de funcionamiento."; } }
        public override string NotFunctionalDeviceNotLinkedToIRUnit { get { return "Unidades IR/Wi-Fi sin comunicación."; } }
        public override string NotFunctionalDeviceWithGeneralErrors { get { return "Atención, disp. con problemas."; } }
        public override string DeviceWithLowBattery { get { return "Batería baja."; } }

        /// <summary>
        /// 75 formats as "Encendido al 75%".
        /// </summary>
        public override string TurnedOn { get { return "Encendido al {0}%"; } }
        public override string Armed { get { return "Armado"; } }

        public override string EIASSensor_Normal { get { return "Inactivo"; } }
        /// <summary>
        /// Open is shown as "Activo" and Normal as "Inactivo".
        /// </summary>
        public override string EIASSensor_Open { get { return "Activo"; } }
        public override string EIASSensor_Alarm { get { return "En alarma"; } }
        public override string EIASSensor_Fault { get { return "En falla"; } }
        public override string EIASSensor_Tamper { get { return "Manipulado"; } }
        /// <summary>
        /// The door and safe lock states reuse the curtain words "Cerrada" and "Abierta".
        /// </summary>
        public override string Doorlock_Locked { get { return "Cerrada"; } }
        public override string Doorlock_Unlocked { get { return "Abierta"; } }

        public override string SafeLock_Locked { get { return "Cerrada"; } }
        public override string SafeLock_Unlocked { get { return "Abierta"; } }

    }

}
