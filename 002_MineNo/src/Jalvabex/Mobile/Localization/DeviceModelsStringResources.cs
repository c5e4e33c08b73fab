/*
 * Declares the localized texts that each language class must supply for device models: category
 * names with their confirmation messages, short model descriptions, and display names keyed by
 * model identifier. Every member is an abstract read-only string property, so the base class holds
 * no text and no state of its own. Code reads these texts through a reference of this abstract
 * type, and the concrete language subclass decides each value. Adding a property here stops every
 * subclass from compiling until it overrides the new member.
 */
namespace Jalvabex.Mobile.Localization
{
   public abstract class DeviceModelsStringResources
   {
      #region Base Class

      /// <summary>
      /// Category members come in threes: a name, a main confirmation message and a secondary one.
      /// The air-conditioner set's two messages use a different stem from its name property, so
      /// match that set by position, not by name.
      /// </summary>
      public abstract string ModelCategoryName_SocketSwitch { get; }
      public abstract string ModelCategoryName_SocketSwitchConfirmationMessageMain { get; }
      public abstract string ModelCategoryName_SocketSwitchConfirmationMessageSecondary { get; }
      public abstract string ModelCategoryName_WallMount { get; }
      public abstract string ModelCategoryName_WallMountConfirmationMessageMain { get; }
      public abstract string ModelCategoryName_WallMountConfirmationMessageSecondary { get; }
      public abstract string ModelCategoryName_Thermostat { get; }
      public abstract string ModelCategoryName_ThermostatConfirmationMessageMain { get; }
      public abstract string ModelCategoryName_ThermostatConfirmationMessageSecondary { get; }
      public abstract string ModelCategoryName_TELROLORAirConditionersWithSmartControl { get; }
      public abstract string ModelCategoryName_SmartAirConditionerConfirmationMessageMain { get; }
      public abstract string ModelCategoryName_SmartAirConditionerConfirmationMessageSecondary { get; }
      public abstract string ModelCategoryName_TELROLORSmartControlKit { get; }
      public abstract string ModelCategoryName_TELROLORSmartControlKitConfirmationMessageMain { get; }
      public abstract string ModelCategoryName_TELROLORSmartControlKitConfirmationMessageSecondary { get; }
      /// <summary>
      /// Only this category has a fourth member. In the English class the secondary message asks
      /// the user to tap it, and this member holds the text that follows that tap.
      /// </summary>
      public abstract string ModelCategoryName_TELROLORSmartControlKitConfirmationMessageAfterLinkMain { get; }
      public abstract string ModelCategoryName_DoorLockGateways { get; }
      public abstract string ModelCategoryName_DoorLockGatewaysConfirmationMessageMain { get; }
      public abstract string ModelCategoryName_DoorLockGatewaysConfirmationMessageSecondary { get; }
      public abstract string ModelCategoryName_DVRCCTV { get; }
      public abstract string ModelCategoryName_DVRCCTVConfirmationMessageMain { get; }
      public abstract string ModelCategoryName_DVRCCTVConfirmationMessageSecondary { get; }

      /// <summary>
      /// Model descriptions are kept apart from the category names above. A subclass may give a
      /// description and a model-identifier property the same wording, but each one is overridden
      /// on its own.
      /// </summary>
      public abstract string ModelDescription_JalvabexCurtain { get; }
      public abstract string ModelDescription_JalvabexSocketOnOff { get; }
      public abstract string ModelDescription_JalvabexSwitchOnOff { get; }
      public abstract string ModelDescription_Thermostat { get; }
      public abstract string ModelDescription_JalvabexDimmer { get; }
      public abstract string ModelDescription_JalvabexDimmerLed { get; }
      public abstract string ModelDescription_JalvabexScene { get; }
      public abstract string ModelDescription_JalvabexSecurityController { get; }
      public abstract string ModelDescription_JalvabexDoorlocksGateway { get; }

      /// <summary>
      /// Display names keyed by model identifier, with the identifiers used as they stand as member
      /// names.
      /// </summary>
      public abstract string HPACurtains { get; }
      public abstract string HPA4650 { get; }
      public abstract string HPA4133 { get; }
      public abstract string HPA4134 { get; }
      public abstract string HPA4143 { get; }
      public abstract string HPA4153 { get; }
      public abstract string HPA4302 { get; }
      public abstract string HPA4412 { get; }
      public abstract string HPA4413 { get; }
      public abstract string HPA4414 { get; }
      public abstract string HPA4970 { get; }
      public abstract string Fensania4500 { get; }

      public abstract string ModelSMYCurtains { get; }

      public abstract string ModelDescription_TELROLORSmartControl { get; }
      public abstract string ModelDescription_TELROLORSmartControlKit { get; }

      public abstract string HPA4911 { get; }
      public abstract string TELROLOR7032 { get; }
      public abstract string TELROLOR7033 { get; }
      public abstract string TELROLOR7001 { get; }
      public abstract string TELROLOR7002 { get; }
      public abstract string TELROLOR7003 { get; }
      public abstract string TELROLOR7012 { get; }
      public abstract string TELROLOR7013 { get; }
      public abstract string TELROLOR4413 { get; }

      public abstract string DVR { get; }
      public abstract string ModelDescription_DVR { get; }

      /// <summary>
      /// The model whose name property is declared among the identifiers above gets its description
      /// here. Its confirmation pair follows, but unlike the three-member sets, no category-name
      /// member goes with that pair.
      /// </summary>
      public abstract string ModelDescription_Fensania4500 { get; }

      public abstract string ModelCategoryName_Fensania4500ConfirmationMessageMain { get; }
      public abstract string ModelCategoryName_Fensania4500ConfirmationMessageSecondary { get; }

      #endregion
   }
}
