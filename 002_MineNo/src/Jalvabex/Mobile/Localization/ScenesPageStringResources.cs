namespace Jalvabex.Mobile.Localization
{
	public abstract class ScenesPageStringResources
	{
		public abstract string ScenesSettingsDetails { get; }
		public abstract string YouAreManagingScenesFromTheHome { get; }
		public abstract string SceneName { get; }
		public abstract string SceneNameIsMandatory { get; }
		public abstract string DuplicatedSceneName { get; }
		public abstract string RequestConfirmationBeforeRunScene { get; }
		public abstract string RunScenePrompt { get; }
		public abstract string ErrorRunningTheScene { get; }
		public abstract string Ready { get; }
		public abstract string btnSceneBasicInformation { get; }
		public abstract string btnSceneEndpoints { get; }
		public abstract string btnSceneGroups { get; }
		public abstract string btnSceneProgramming { get; }
		public abstract string SelectAnEndpoint { get; }
		public abstract string ConfigureEndpointForScene { get; }
		public abstract string TapPlusButtonForEndpoints { get; }
		public abstract string TapPlusButtonForTriggers { get; }
		public abstract string PromptDeleteEndpoint { get; }
		public abstract string PromptDeleteProgramming { get; }
		public abstract string Program { get; }
		public abstract string NoProgramming { get; }
		public abstract string ProgrammingDisabled { get; }
		public abstract string ButtonAtADateAndTime { get; }
		public abstract string ButtonByGeofence { get; }
		public abstract string GeoFencingInstructions { get; }
		public abstract string WhenExitingTheHomeFence { get; }
		public abstract string ErrorNoLocationDefinedForCurrentHome { get; }
		public abstract string RunTheSceneAt { get; }
		public abstract string OnTheFollowingDays { get; }
		public abstract string RunAt { get; }
		public abstract string RunOn { get; }
		public abstract string Everyday { get; }
		public abstract string Weekdays { get; }
		public abstract string Weekends { get; }
		public abstract string Monday { get; }
		public abstract string Tuesday { get; }
		public abstract string Wednesday { get; }
		public abstract string Thursday { get; }
		public abstract string Friday { get; }
		public abstract string Saturday { get; }
		public abstract string Sunday { get; }
	}

	public class ScenesPageStringResources_EN: ScenesPageStringResources
	{
		public override string ScenesSettingsDetails { get { return "Manage your scenes"; } }
		public override string YouAreManagingScenesFromTheHome { get { return "You are managing the scenes of the home \"{0}\"."; } }
		public override string SceneName { get { return "Scene name"; } }
		public override string SceneNameIsMandatory { get { return "The scene name is mandatory."; } }
		public override string DuplicatedSceneName { get { return "There is already a scene with that name."; } }
		public override string RequestConfirmationBeforeRunScene { get { return "Ask for confirmation before running the scene"; } }
		public override string RunScenePrompt { get { return "Do you want to run this scene?"; } }
		public override string ErrorRunningTheScene { get { return "The scene could not be run."; } }
		public override string Ready { get { return "Ready"; } }
		public override string btnSceneBasicInformation { get { return "Basic information"; } }
		public override string btnSceneEndpoints { get { return "Devices"; } }
		public override string btnSceneGroups { get { return "Rooms"; } }
		public override string btnSceneProgramming { get { return "Programming"; } }
		public override string SelectAnEndpoint { get { return "Select a device"; } }
		public override string ConfigureEndpointForScene { get { return "Set the state this device takes when the scene runs."; } }
		public override string TapPlusButtonForEndpoints { get { return "Tap the + button to add devices to this scene."; } }
		public override string TapPlusButtonForTriggers { get { return "Tap the + button to program this scene."; } }
		public override string PromptDeleteEndpoint { get { return "Do you want to remove this device from the scene?"; } }
		public override string PromptDeleteProgramming { get { return "Do you want to delete this programming?"; } }
		public override string Program { get { return "Program"; } }
		public override string NoProgramming { get { return "No programming"; } }
		public override string ProgrammingDisabled { get { return "Programming disabled"; } }
		public override string ButtonAtADateAndTime { get { return "At a time"; } }
		public override string ButtonByGeofence { get { return "By geofence"; } }
		public override string GeoFencingInstructions { get { return "The scene runs when you arrive at or leave your home."; } }
		public override string WhenExitingTheHomeFence { get { return "When leaving the home"; } }
		public override string ErrorNoLocationDefinedForCurrentHome { get { return "The location of the current home is not set."; } }
		public override string RunTheSceneAt { get { return "Run the scene at"; } }
		public override string OnTheFollowingDays { get { return "On the following days"; } }
		public override string RunAt { get { return "Run at {0}"; } }
		public override string RunOn { get { return "on {0}"; } }
		public override string Everyday { get { return "every day"; } }
		public override string Weekdays { get { return "weekdays"; } }
		public override string Weekends { get { return "weekends"; } }
		public override string Monday { get { return "Monday"; } }
		public override string Tuesday { get { return "Tuesday"; } }
		public override string Wednesday { get { return "Wednesday"; } }
		public override string Thursday { get { return "Thursday"; } }
		public override string Friday { get { return "Friday"; } }
		public override string Saturday { get { return "Saturday"; } }
		public override string Sunday { get { return "Sunday"; } }
	}

	public class ScenesPageStringResources_ES_AR: ScenesPageStringResources
	{
		public override string ScenesSettingsDetails { get { return "Administrá tus escenas"; } }
		public override string YouAreManagingScenesFromTheHome { get { return "Estás administrando las escenas del hogar \"{0}\"."; } }
		public override string SceneName { get { return "Nombre de la escena"; } }
		public override string SceneNameIsMandatory { get { return "El nombre de la escena es obligatorio."; } }
		public override string DuplicatedSceneName { get { return "Ya existe una escena con ese nombre."; } }
		public override string RequestConfirmationBeforeRunScene { get { return "Pedir confirmación antes de ejecutar la escena"; } }
		public override string RunScenePrompt { get { return "¿Querés ejecutar esta escena?"; } }
		public override string ErrorRunningTheScene { get { return "No fue posible ejecutar la escena."; } }
		public override string Ready { get { return "Listo"; } }
		public override string btnSceneBasicInformation { get { return "Información básica"; } }
		public override string btnSceneEndpoints { get { return "Dispositivos"; } }
		public override string btnSceneGroups { get { return "Ambientes"; } }
		public override string btnSceneProgramming { get { return "Programación"; } }
		public override string SelectAnEndpoint { get { return "Seleccioná un dispositivo"; } }
		public override string ConfigureEndpointForScene { get { return "Configurá el estado que tomará este dispositivo al ejecutar la escena."; } }
		public override string TapPlusButtonForEndpoints { get { return "Tocá el botón + para agregar dispositivos a esta escena."; } }
		public override string TapPlusButtonForTriggers { get { return "Tocá el botón + para programar esta escena."; } }
		public override string PromptDeleteEndpoint { get { return "¿Querés quitar este dispositivo de la escena?"; } }
		public override string PromptDeleteProgramming { get { return "¿Querés eliminar esta programación?"; } }
		public override string Program { get { return "Programar"; } }
		public override string NoProgramming { get { return "Sin programación"; } }
		public override string ProgrammingDisabled { get { return "Programación deshabilitada"; } }
		public override string ButtonAtADateAndTime { get { return "En un horario"; } }
		public override string ButtonByGeofence { get { return "Por geolocalización"; } }
		public override string GeoFencingInstructions { get { return "La escena se ejecuta cuando llegás o salís de tu hogar."; } }
		public override string WhenExitingTheHomeFence { get { return "Al salir del hogar"; } }
		public override string ErrorNoLocationDefinedForCurrentHome { get { return "La ubicación del hogar actual no está configurada."; } }
		public override string RunTheSceneAt { get { return "Ejecutar la escena a las"; } }
		public override string OnTheFollowingDays { get { return "Los siguientes días"; } }
		public override string RunAt { get { return "Ejecutar a las {0}"; } }
		public override string RunOn { get { return "los {0}"; } }
		public override string Everyday { get { return "todos los días"; } }
		public override string Weekdays { get { return "días de semana"; } }
		public override string Weekends { get { return "fines de semana"; } }
		public override string Monday { get { return "Lunes"; } }
		public override string Tuesday { get { return "Martes"; } }
		public override string Wednesday { get { return "Miércoles"; } }
		public override string Thursday { get { return "Jueves"; } }
		public override string Friday { get { return "Viernes"; } }
		public override string Saturday { get { return "Sábado"; } }
		public override string Sunday { get { return "Domingo"; } }
	}

	public class ScenesPageStringResources_PT: ScenesPageStringResources
	{
		public override string ScenesSettingsDetails { get { return "Administre suas cenas"; } }
		public override string YouAreManagingScenesFromTheHome { get { return "Você está gerenciando as cenas da casa \"{0}\"."; } }
		public override string SceneName { get { return "Nome da cena"; } }
		public override string SceneNameIsMandatory { get { return "O nome da cena é obrigatório."; } }
		public override string DuplicatedSceneName { get { return "Já existe uma cena com esse nome."; } }
		public override string RequestConfirmationBeforeRunScene { get { return "Pedir confirmação antes de executar a cena"; } }
		public override string RunScenePrompt { get { return "Deseja executar esta cena?"; } }
		public override string ErrorRunningTheScene { get { return "Não foi possível executar a cena."; } }
		public override string Ready { get { return "Pronto"; } }
		public override string btnSceneBasicInformation { get { return "Informação básica"; } }
		public override string btnSceneEndpoints { get { return "Dispositivos"; } }
		public override string btnSceneGroups { get { return "Ambientes"; } }
		public override string btnSceneProgramming { get { return "Programação"; } }
		public override string SelectAnEndpoint { get { return "Selecione um dispositivo"; } }
		public override string ConfigureEndpointForScene { get { return "Configure o estado deste dispositivo quando a cena for executada."; } }
		public override string TapPlusButtonForEndpoints { get { return "Toque o botão + para adicionar dispositivos a esta cena."; } }
		public override string TapPlusButtonForTriggers { get { return "Toque o botão + para programar esta cena."; } }
		public override string PromptDeleteEndpoint { get { return "Deseja remover este dispositivo da cena?"; } }
		public override string PromptDeleteProgramming { get { return "Deseja excluir esta programação?"; } }
		public override string Program { get { return "Programar"; } }
		public override string NoProgramming { get { return "Sem programação"; } }
		public override string ProgrammingDisabled { get { return "Programação desativada"; } }
		public override string ButtonAtADateAndTime { get { return "Em um horário"; } }
		public override string ButtonByGeofence { get { return "Por geolocalização"; } }
		public override string GeoFencingInstructions { get { return "A cena é executada quando você chega ou sai de casa."; } }
		public override string WhenExitingTheHomeFence { get { return "Ao sair de casa"; } }
		public override string ErrorNoLocationDefinedForCurrentHome { get { return "A localização da casa atual não está configurada."; } }
		public override string RunTheSceneAt { get { return "Executar a cena às"; } }
		public override string OnTheFollowingDays { get { return "Nos seguintes dias"; } }
		public override string RunAt { get { return "Executar às {0}"; } }
		public override string RunOn { get { return "em {0}"; } }
		public override string Everyday { get { return "todos os dias"; } }
		public override string Weekdays { get { return "dias úteis"; } }
		public override string Weekends { get { return "fins de semana"; } }
		public override string Monday { get { return "Segunda"; } }
		public override string Tuesday { get { return "Terça"; } }
		public override string Wednesday { get { return "Quarta"; } }
		public override string Thursday { get { return "Quinta"; } }
		public override string Friday { get { return "Sexta"; } }
		public override string Saturday { get { return "Sábado"; } }
		public override string Sunday { get { return "Domingo"; } }
	}

	public class ScenesPageStringResources_ES_LA: ScenesPageStringResources_ES_AR
	{
	}
}
