/*
 * Supplies the user-facing texts for the home settings, add/edit home, geolocation confirmation
 * and manage homes screens in four languages. An abstract base declares one read-only string
 * property per message, and four subclasses, one per language suffix, override every property with
 * a fixed literal. Code that holds a reference typed as the base reads the text of whichever
 * subclass it was given, so picking a language means picking which subclass to create. No class
 * here keeps fields or other state. Eight of the messages are composite-format templates with a
 * single {0} slot in every language, and two contain \r\n line breaks.
 */
namespace Jalvabex.Mobile.Localization
{
	/// <summary>
	/// Every member is abstract, so a concrete subclass that leaves any of them out does not
	/// compile. Adding a message here therefore means adding an override to all four language
	/// classes below in the same change.
	/// </summary>
	public abstract class HomesPageStringResources
	{
		// settings page
		public abstract string HomesSettingsDetails { get; }
		/// <summary>
		/// Returns a template whose {0} sits between escaped double quotes, so after formatting the
		/// substituted value appears in quotes. The text reads as a confirmation about one guest
		/// home.
		/// </summary>
		public abstract string PromptUnlinkGuestHome { get; }
		// add/edit home page
		public abstract string NewGroupForNewHomeExplanation { get; }
		/// <summary>
		/// This property and the next one form a pair of plain texts without placeholders, so they
		/// can be displayed as returned, with no formatting step.
		/// </summary>
		public abstract string ConfigureYourHomeLocation { get; }
		public abstract string ConfigureYourHomeLocationInstructions { get; }
		public abstract string GoToMyCurrentLocation { get; }
		public abstract string WeNeedAccessToYourLocation { get; }
		/// <summary>
		/// Unlike the request text above it, this denial variant carries a {0} slot. Passed through
		/// string.Format, the slot is replaced by the first argument; shown unformatted, it would
		/// display the literal token.
		/// </summary>
		public abstract string WeNeedAccessToYourLocationDenied { get; }
		/// <summary>
		/// Also a one-slot template, and the words around the slot differ by language ("Allow {0}
		/// to use" versus "Permitir a {0} utilizar"). Composite formatting places the argument
		/// correctly in each, because only the slot index matters.
		/// </summary>
		public abstract string UseTheLocationOfMyHome { get; }
		/// <summary>
		/// These two are validation messages only. Deciding when an empty or duplicate home name is
		/// rejected is not done by these classes.
		/// </summary>
		public abstract string HomeNameIsMandatory { get; }
		public abstract string DuplicatedHomeName { get; }
		/// <summary>
		/// The GeoLocation_ group has titles naming the home that was left or reached, and prompts
		/// asking whether to run scenes on entering or leaving. Each title and prompt has one {0}
		/// slot, while the confirmation heading after the titles has none.
		/// </summary>
		public abstract string GeoLocation_LeavingHomeTitle { get; }
		public abstract string GeoLocation_ArrivingHomeTitle { get; }
		public abstract string GeoLocation_ConfirmSceneExecution { get; }
		public abstract string GeoLocation_ConfirmSceneExecutionEnteringPrompt { get; }
		public abstract string GeoLocation_ConfirmSceneExecutionLeavingPrompt { get; }
		/// <summary>
		/// Template with one quoted {0} slot followed by \r\n, so the warning and the closing
		/// question appear on separate lines wherever the display honours line breaks.
		/// </summary>
		public abstract string DeleteHome { get; }
		// manage homes page
		public abstract string YouAreManagingTheHomesOfYourAccount { get; }
	}

	/// <summary>
	/// English texts. Each getter returns a string literal, and the runtime interns literals, so
	/// every call yields the same instance without allocating.
	/// </summary>
	public class HomesPageStringResources_EN: HomesPageStringResources
	{
		// settings page
		public override string HomesSettingsDetails { get { return "Manage your homes"; } }
		public override string PromptUnlinkGuestHome { get { return "Are you sure you want to unlink this guest home: \"{0}\"?"; } }
		// add/edit home page
		public override string NewGroupForNewHomeExplanation { get { return "Since you are creating this new home, you must also enter a name for the room that will be created along with this new home.\r\nYou can enter for instance: Office, First floor, Main bedroom, etc."; } }
		public override string ConfigureYourHomeLocation { get { return "Set the location of your home in order to use Geolocation functions."; } }
		public override string ConfigureYourHomeLocationInstructions { get { return "Tap on this button to define the geofence for your home."; } }
		public override string GoToMyCurrentLocation { get { return "Go to my current location"; } }
		public override string WeNeedAccessToYourLocation { get { return "We need access to your current location to configure the location of your home."; } }
		public override string WeNeedAccessToYourLocationDenied { get { return "It was not possible to access to your current location. Make sure you have enabled the \"Location\" feature in your {0}."; } }
		public override string UseTheLocationOfMyHome { get { return "Allow {0} to use my home's location"; } }
		public override string HomeNameIsMandatory { get { return "You must enter a name for the home."; } }
		public override string DuplicatedHomeName { get { return "A home with the given name already exists."; } }
		public override string GeoLocation_LeavingHomeTitle { get { return "You left {0}."; } }
		public override string GeoLocation_ArrivingHomeTitle { get { return "You are arriving to {0}."; } }
		public override string GeoLocation_ConfirmSceneExecution { get { return "Confirm scenes execution."; } }
		public override string GeoLocation_ConfirmSceneExecutionEnteringPrompt { get { return "Do you want to run the scenes associated to entering {0}?"; } }
		public override string GeoLocation_ConfirmSceneExecutionLeavingPrompt { get { return "Do you want to run the scenes associated to leaving {0}?"; } }
		/// <summary>
		/// Example: formatted with the argument "Beach house", this gives two lines. The first
		/// warns that deleting "Beach house" in quotes removes its rooms, scenes and devices; the
		/// second asks "Are you sure to continue?".
		/// </summary>
		public override string DeleteHome { get { return "By deleting \"{0}\" the rooms, scenes and devices associated to this home will be removed.\r\nAre you sure to continue?"; } }
		// manage homes page
		public override string YouAreManagingTheHomesOfYourAccount { get { return "From here you can manage the homes of your account."; } }
	}

	/// <summary>
	/// Spanish texts for the ES_AR suffix. Every literal here is character-for-character the same
	/// as in HomesPageStringResources_ES_LA, so a wording change meant for both has to be made in
	/// both classes.
	/// </summary>
	public class HomesPageStringResources_ES_AR: HomesPageStringResources
	{
		// settings page
		public override string HomesSettingsDetails { get { return "Administra tus hogares"; } }
		public override string PromptUnlinkGuestHome { get { return "¿Estás seguro que quieres desvincularte este hogar invitado: \"{0}\"?"; } }
		// add/edit home page
		public override string NewGroupForNewHomeExplanation { get { return "Debido a que estás creando un nuevo hogar, tienes que ingresar también el nombre del primer ambiente que contendrá.\r\nPor ejemplo, puedes ingresar: Oficina, Primer piso, Habitación principal, etc."; } }
		public override string ConfigureYourHomeLocation { get { return "Configura la ubicación de tu hogar para poder utilizar las funciones de geolocalización."; } }
		public override string ConfigureYourHomeLocationInstructions { get { return "Toca este botón para definir la zona de geolocalización de tu hogar."; } }
		public override string GoToMyCurrentLocation { get { return "Ir a mi ubicación actual"; } }
		public override string WeNeedAccessToYourLocation { get { return "Necesitamos acceder a tu ubicación actual para configurar la ubicación de tu hogar."; } }
		public override string WeNeedAccessToYourLocationDenied { get { return "No fue posible acceder a tu ubicación actual. Asegúrate de tener habilitada la característica \"Ubicación\" en tu {0}."; } }
		public override string UseTheLocationOfMyHome { get { return "Permitir a {0} utilizar la ubicación de mi hogar"; } }
		public override string HomeNameIsMandatory { get { return "Debes ingresar un nombre para el hogar."; } }
		public override string DuplicatedHomeName { get { return "Ya existe un hogar con el nombre indicado."; } }
		public override string GeoLocation_LeavingHomeTitle { get { return "Saliste de {0}."; } }
		public override string GeoLocation_ArrivingHomeTitle { get { return "Estás llegando a {0}."; } }
		public override string GeoLocation_ConfirmSceneExecution { get { return "Confirma la ejecución de escenas."; } }
		public override string GeoLocation_ConfirmSceneExecutionEnteringPrompt { get { return "¿Deseas ejecutar las escenas de ingreso a {0}?"; } }
		public override string GeoLocation_ConfirmSceneExecutionLeavingPrompt { get { return "¿Deseas ejecutar las escenas de egreso de {0}?"; } }
		public override string DeleteHome { get { return "Al borrar \"{0}\" se eliminaran los ambientes, escenas y dispositivos asociados a este hogar.\r\n¿Estás seguro de continuar?"; } }
		// manage homes page
		public override string YouAreManagingTheHomesOfYourAccount { get { return "Desde aquí puedes administrar los hogares de tu cuenta."; } }
	}

	/// <summary>
	/// Spanish texts for the ES_LA suffix, duplicated from the ES_AR class. Although the two are
	/// separate types, either instance yields equal text for every property.
	/// </summary>
	public class HomesPageStringResources_ES_LA: HomesPageStringResources
	{
		// settings page
		public override string HomesSettingsDetails { get { return "Administra tus hogares"; } }
		public override string PromptUnlinkGuestHome { get { return "¿Estás seguro que quieres desvincularte este hogar invitado: \"{0}\"?"; } }
		// add/edit home page
		public override string NewGroupForNewHomeExplanation { get { return "Debido a que estás creando un nuevo hogar, tienes que ingresar también el nombre del primer ambiente que contendrá.\r\nPor ejemplo, puedes ingresar: Oficina, Primer piso, Habitación principal, etc."; } }
		public override string ConfigureYourHomeLocation { get { return "Configura la ubicación de tu hogar para poder utilizar las funciones de geolocalización."; } }
		public override string ConfigureYourHomeLocationInstructions { get { return "Toca este botón para definir la zona de geolocalización de tu hogar."; } }
		public override string GoToMyCurrentLocation { get { return "Ir a mi ubicación actual"; } }
		public override string WeNeedAccessToYourLocation { get { return "Necesitamos acceder a tu ubicación actual para configurar la ubicación de tu hogar."; } }
		public override string WeNeedAccessToYourLocationDenied { get { return "No fue posible acceder a tu ubicación actual. Asegúrate de tener habilitada la característica \"Ubicación\" en tu {0}."; } }
		public override string UseTheLocationOfMyHome { get { return "Permitir a {0} utilizar la ubicación de mi hogar"; } }
		public override string HomeNameIsMandatory { get { return "Debes ingresar un nombre para el hogar."; } }
		public override string DuplicatedHomeName { get { return "Ya existe un hogar con el nombre indicado."; } }
		public override string GeoLocation_LeavingHomeTitle { get { return "Saliste de {0}."; } }
		public override string GeoLocation_ArrivingHomeTitle { get { return "Estás llegando a {0}."; } }
		public override string GeoLocation_ConfirmSceneExecution { get { return "Confirma la ejecución de escenas."; } }
		public override string GeoLocation_ConfirmSceneExecutionEnteringPrompt { get { return "¿Deseas ejecutar las escenas de ingreso a {0}?"; } }
		public override string GeoLocation_ConfirmSceneExecutionLeavingPrompt { get { return "¿Deseas ejecutar las escenas de egreso de {0}?"; } }
		public override string DeleteHome { get { return "Al borrar \"{0}\" se eliminaran los ambientes, escenas y dispositivos asociados a este hogar.\r\n¿Estás seguro de continuar?"; } }
		// manage homes page
		public override string YouAreManagingTheHomesOfYourAccount { get { return "Desde aquí puedes administrar los hogares de tu cuenta."; } }
	}

	/// <summary>
	/// Portuguese texts. The same eight properties carry one {0} slot as in the other languages, so
	/// a caller that formats with one argument works unchanged when this subclass is chosen.
	/// </summary>
	public class HomesPageStringResources_PT: HomesPageStringResources
	{
		// settings page
		public override string HomesSettingsDetails { get { return "Gerenciar as suas casas"; } }
		public override string PromptUnlinkGuestHome { get { return "Tem certeza de que deseja desvincular este convidado: \"{0}\"?"; } }
		// add/edit home page
		public override string NewGroupForNewHomeExplanation { get { return "Visto que você está criando esta nova casa, você também deve digitar um nome para a sala que será criado junto com esta nova casa.\r\nVocê pode entrar por exemplo: Escritório, Primeiro andar, Quarto principal, etc."; } }
		public override string ConfigureYourHomeLocation { get { return "Definir a localização da sua casa, a fim de usar as funções de geolocalização."; } }
		public override string ConfigureYourHomeLocationInstructions { get { return "Toque neste botão para definir a geolocalização para a sua casa."; } }
		public override string GoToMyCurrentLocation { get { return "Ir para a minha localização actual"; } }
		public override string WeNeedAccessToYourLocation { get { return "Precisamos de acesso à sua localização atual para configurar a localização da sua casa."; } }
		public override string WeNeedAccessToYourLocationDenied { get { return "Não foi possível acessar sua localização actual. Certifique-se de ter ativado o recurso \"Local\" no seu {0}."; } }
		public override string UseTheLocationOfMyHome { get { return "Permitir que {0} use a localização da minha casa"; } }
		public override string HomeNameIsMandatory { get { return "Você deve digitar um nome para a casa."; } }
		public override string DuplicatedHomeName { get { return "Já existe uma casa com o nome indicado."; } }
		public override string GeoLocation_LeavingHomeTitle { get { return "Você saiu {0}."; } }
		public override string GeoLocation_ArrivingHomeTitle { get { return "Você está chegando a {0}."; } }
		public override string GeoLocation_ConfirmSceneExecution { get { return "Confirmar execução de cenários."; } }
		public override string GeoLocation_ConfirmSceneExecutionEnteringPrompt { get { return "Pretende executar os cenários associadas à introdução de {0}?"; } }
		public override string GeoLocation_ConfirmSceneExecutionLeavingPrompt { get { return "Deseja executar as cenas associadas à saída {0}?"; } }
		public override string DeleteHome { get { return "Ao excluir \"{0}\"as salas, cenários e dispositivos associados a esta casa serão removidos. \r\nVocê tem certeza que deseja continuar?"; } }
		// manage homes page
		public override string YouAreManagingTheHomesOfYourAccount { get { return "A partir daqui você pode gerenciar as casas de sua conta."; } }
	}
}
