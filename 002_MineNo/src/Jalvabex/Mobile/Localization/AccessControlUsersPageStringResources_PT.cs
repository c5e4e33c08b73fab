/*
 * Supplies the Portuguese text for the access-control users screens. Every member overrides
 * AccessControlUsersPageStringResources with a getter that returns one string literal. There are
 * no fields, so results never vary between calls or instances. The subclass for the current
 * language is chosen outside this class and read through the base type. Two messages hold a {0}
 * slot that a formatting call must fill, one message breaks into lines with \r\n, and several
 * messages state rules only in words.
 */
namespace Jalvabex.Mobile.Localization
{
    /// <summary>
    /// Derives from the same base as the ES_LA class. Both must offer the same members, since each
    /// one is an override of that base.
    /// </summary>
    public class AccessControlUsersPageStringResources_PT : AccessControlUsersPageStringResources
    {
        #region properties
        public override string ExistingUsers_NoUserToSelect
        {
            get
            {
                return "Não há usuários para adicionar";
            }
        }

        public override string NoDoorlocksToSelect
        {
            get
            {
                return "Não há fechaduras para adicionar";
            }
        }

        public override string AccessControlUsersSettingsDetails
        {
            get
            {
                return "Administrar o controle de acesso de sua casa";
            }
        }

        public override string AccessType
        {
            get
            {
                return "Tipo de acesso";
            }
        }

        public override string Always
        {
            get
            {
                return "Sempre";
            }
        }

        public override string AlwaysTitle
        {
            get
            {
                return "Acesso ilimitado.";
            }
        }

        /// <summary>
        /// DoorLock and DoorLocks return the same phrase here, so choosing between them by count
        /// gives the same label for one lock or several.
        /// </summary>
        public override string DoorLock
        {
            get
            {
                return "Fechadura digital";
            }
        }

        public override string DoorLocks
        {
            get
            {
                return "Fechadura digital";
            }
        }

        public override string DuplicatedEntryCode
        {
            get
            {
                return "O código de entrada escolhido já está em utilização, por favor, escolha outro código.";
            }
        }

        public override string DuplicatedEntryCodeUsedBy
        {
            get
            {
                // The single quotes around {0} are literal text. string.Format(text, "Guest 1")
                // yields "... em uso por 'Guest 1', por favor ...". Without formatting, the user
                // sees {0}.
                return "O códifgo de entrada está em uso por '{0}', por favor escolha um código diferente.";
            }
        }

        public override string End
        {
            get
            {
                return "Fim";
            }
        }

        public override string EnrollmentOK_EnterDeviceName
        {
            get
            {
                // Two \r\n pairs split this text into three lines: the congratulation, the result
                // and the request to name the lock.
                return "Parabéns! \r\nA fechadura foi registrada corretamente.\r\nPor favor, infrome o nome que deseja atribuir à fechadura.";
            }
        }

        public override string EnterAValidDoorlockName
        {
            get
            {
                return "Você deve atribuir um nome para esta fechadura.";
            }
        }

        public override string ExistingAccessUserControl
        {
            get
            {
                return "Este usuário já  existe, por favor utilze um nome diferente deste.";
            }
        }

        public override string ExistingGuestAccountExplanation
        {
            get
            {
                return "Escolha uma conta de convidado existente para configurar o controle de acesso e controlar suas fechaduras.";
            }
        }

        public override string ExistingGuestAccountTitle
        {
            get
            {
                return "Convidado existente";
            }
        }

        public override string InfoViewTextForDoorlocks
        {
            get
            {
                // The escaped quotes are part of the string, so "+" appears in quotes on screen.
                return "Toque em \"+\" para selecionar a fechadura que deseja configurar.";
            }
        }

        public override string MasterAccessControlUserAccount
        {
            get
            {
                return "Esta é sua conta de  controle de acesso";
            }
        }

        public override string MasterAccessControlUserAccountAllDoorlocks
        {
            get
            {
                return "Você tem acesso a todas as suas fechaduras.";
            }
        }

        public override string Name
        {
            get
            {
                return "Nome";
            }
        }

        public override string NewGuestAccountExplanation
        {
            get
            {
                return "Crie uma nova conta de convidado e configure o controle de acesso para controlar suas fechaduras.";
            }
        }

        public override string NewGuestAccountTitle
        {
            get
            {
                // NewGuestAccountTitle and SimpleUserTitle name the two kinds of user.
                // NewGuestAccountExplanation and SimpleUserExplanation hold the matching longer
                // descriptions.
                return "Criar usuario com acesso ao aplicativo";
            }
        }

        public override string NoDoorlocksForThisUser
        {
            get
            {
                return "Nenhuma fechadura para este usuário.";
            }
        }

        public override string PromptDeleteDoorlockForAccessControlUser
        {
            get
            {
                // Uses the same {0} slot for a user name as DuplicatedEntryCodeUsedBy. Formatting
                // with "Guest 1" gives "O usuário 'Guest 1' não terá acesso ...".
                return "O usuário '{0}' não terá acesso ao controle desta fechadura. Deseja continuar?";
            }
        }

        public override string PromptEnterEntryCode
        {
            get
            {
                // The 4 to 8 character limit lives only in this sentence and in the ES_LA one. The
                // class enforces nothing, so a change to the limit means editing both texts.
                return "Você deve infromar um código de acesso válido (de 4 a 8 caracteres).";
            }
        }

        public override string PromptEnterName
        {
            get
            {
                return "Você deve infromar um nome.";
            }
        }

        public override string Scheduled
        {
            get
            {
                return "Agendado";
            }
        }

        public override string SelectDoorlocksToConfigure
        {
            get
            {
                return "Selecione as fechaduras que deseja configurar.";
            }
        }

        public override string SelectExistingGuestAccountInformation
        {
            get
            {
                return "Selecione o convidado que deseja dar-lhe acesso.";
            }
        }

        public override string SimpleUserExplanation
        {
            get
            {
                return "Esses usuários não usam o aplicativo para controlar os dispositivos. Só podem controlar as fechaduras manualmente com o código de entrada.";
            }
        }

        public override string SimpleUserTitle
        {
            get
            {
                return "Criar senha de usuario único";
            }
        }

        public override string Start
        {
            get
            {
                return "Início";
            }
        }

        public override string Temporary
        {
            get
            {
                return "Temporário";
            }
        }

        public override string TemporaryTitle
        {
            get
            {
                // Ends with a colon and contains no count; the number of days is not part of this
                // text.
                return "Seleciona a quantidade de dias:";
            }
        }

        public override string TimeRange
        {
            get
            {
                return "Intervalo de tempo";
            }
        }

        public override string UserSelectionTitle
        {
            get
            {
                return "Seleciona o tipo de usuário para configurar o controle de acesso.";
            }
        }

        public override string YouAreManagingAccessControlUsersForTheHomes
        {
            get
            {
                return "Você está administrando o controle de acesso de sua casa.";
            }
        }

        public override string ChangesMayTakeMinutesToBeReflectedInYourDoorlocks
        {
            get
            {
                // A plain notice with no placeholder; it says only that changes may take some
                // minutes to reach the locks.
                return "Todas as alterações que fizer aqui pode demorar alguns minutos para refletir sobre seus fechaduras.";
            }
        }

		public override string ThisIsYourEntryCodeForAllDoorlocks
		{
			get
			{
				// States that the access code must differ from the locks' master code. The
				// property returns text only and does not compare codes.
				return "Este é sua senha de acesso à todas as suas fechaduras. Não podese ser igual à senha mestre das mesmas.";
			}
		}

		public override string EndDateMustBeGreaterThanStartDate
		{
			get
			{
				// Names the end date before the start date and inserts neither value, so the text
				// is the same for any pair of dates.
				return "A data de término não pode ser anterior à data de início.";
			}
		}

        #endregion
    }
}
