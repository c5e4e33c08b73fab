/*
 * Builds a sign-in screen in code. The screen has an email and password form bound to a
 * LoginViewModel, a forgotten-password button, and Facebook and Google image buttons that open a
 * social sign-in page. The constructor lays out the view and attaches validators whose results
 * land in the view model's IsEmailValid and IsPasswordValid properties. It then prefills the email
 * from the stored account. A login tap disables every login control, awaits DoLogin, and
 * re-enables them afterwards. DoLogin authenticates behind a loading dialog, then opens the home
 * synchronizing page, shows a wrong-credentials alert, or offers a retry.
 */
using Acr.UserDialogs;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Behaviors;
using Jalvabex.Mobile.Controls;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Core.Utilities;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Pages
{
	public partial class LoginPage : BaseToolbarContentPage
    {
        /// <summary>
        /// Single view model instance shared by the page, both entries, both validators and the
        /// forgotten-password page.
        /// </summary>
        LoginViewModel model;
        SolidButtonDefault btnLogin;
        /// <summary>
        /// One recognizer serves both social images; imgSocialLoginOnClick tells them apart by
        /// comparing the sender with the image fields.
        /// </summary>
        TapGestureRecognizer SocialLoginImageGesture;
        Image imgLoginWithFacebook ;
        Image imgLoginWithGoogle ;

        public LoginPage() : base(StringResources.Instance.WelcomePage.SignIn,false)
		{
			InitializeComponent();

            BindingContext = model = new LoginViewModel();

            // Low-height screens get 0 and all others 20. The value is used as top and bottom
            // padding of the divider row and as the spacing of the outer layout.
            int horizontalpadding = MobileDeviceHelper.Instance.ScreenHeightType == ScreenHeightTypes.Low ? 0:20;

            // Divider row: two 110-wide gray lines with the localized "or" label between them.
            StackLayout stSocialNet = new StackLayout { Orientation = StackOrientation.Horizontal,  HorizontalOptions=LayoutOptions.Center, Spacing = 20, Padding = new Thickness(0, horizontalpadding, 0, horizontalpadding) };
            stSocialNet.Children.Add(new BoxView { VerticalOptions = LayoutOptions.Center, WidthRequest = 110, HeightRequest = 1.5, Color = Color.FromHex("#E0E0E0")});
            stSocialNet.Children.Add(new SolidLabelMedium { VerticalOptions = LayoutOptions.Center, Text= StringResources.Instance.Common.Or, TextColor= MineNolication.GrayColorForLabels,TranslationY=-2 });
            stSocialNet.Children.Add(new BoxView { VerticalOptions = LayoutOptions.Center, WidthRequest = 110, HeightRequest = 1.5, Color = Color.FromHex("#E0E0E0") });

            imgLoginWithFacebook = new Image { WidthRequest = 70, HeightRequest = 70, Source = ImageSource.FromResource("MineNo.Images.LoginFacebook.png") };
            imgLoginWithGoogle = new Image { WidthRequest = 70, HeightRequest = 70, Source = ImageSource.FromResource("MineNo.Images.LoginGoogle.png") };

            StackLayout stSocialNetImg = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center, Spacing = 20, Padding = new Thickness(0, 10, 0, 5) };
            stSocialNetImg.Children.Add(imgLoginWithFacebook);
            stSocialNetImg.Children.Add(imgLoginWithGoogle);

            StackLayout stLayout1 = new StackLayout { Spacing = 0 , Padding=0};
            stLayout1.Children.Add(stSocialNet);
            stLayout1.Children.Add(stSocialNetImg);
            stLayout1.Children.Add(new SolidLabelSmall { Text = StringResources.Instance.WelcomePage.SignInWithYourSocialNetwork, TextColor = MineNolication.GrayColorForLabels, HorizontalOptions = LayoutOptions.Center });

            EntryEmail txtEmail = new EntryEmail { Placeholder = StringResources.Instance.Common.Email };
            EntryPassword txtPwd = new EntryPassword { Placeholder = StringResources.Instance.Common.Password, IsPassword=true };
            SolidButtonWhite btnForgotPassword = new SolidButtonWhite
            {
                Text = StringResources.Instance.WelcomePage.HaveYouForgottenYouPassword,
                TextColor = ResourceDictionaryHelper.Instance.CustomerColor,
                HorizontalOptions = LayoutOptions.Center,
                BorderWidth = 0,
                WidthRequest = 300,
            };
            // Shrinks the button font by 2 from whatever size the control starts with.
            btnForgotPassword.FontSize -= 2;
            btnForgotPassword.Clicked += async (object sender, EventArgs e) =>
                {
                    // The forgotten-password page receives the same view model instance, not a
                    // copy of its values.
                    await Navigation.PushModalAsync(new PasswordForgottenPage(model));
                };
            
            SolidLabelError lblError = new SolidLabelError();

            btnLogin = new SolidButtonDefault { Text = StringResources.Instance.WelcomePage.SignIn, WidthRequest = 130, HeightRequest = 50 };
            
            StackLayout stackLayout = new StackLayout { Spacing = 20, Padding=10, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.StartAndExpand };
            stackLayout.Children.Add(new SolidLabelMedium { Text = StringResources.Instance.WelcomePage.EnterEmailandPassword, TextColor = MineNolication.GrayColorForLabels, HorizontalOptions = LayoutOptions.Center });
            stackLayout.Children.Add(txtEmail);
            stackLayout.Children.Add(txtPwd);
            stackLayout.Children.Add(lblError);
            stackLayout.Children.Add(btnLogin);

            stackLayout.Children.Add(btnForgotPassword);


            SocialLoginImageGesture = new TapGestureRecognizer();
            // Forwards the tap of either image to the shared social login handler.
            SocialLoginImageGesture.Tapped += (object sender, EventArgs e) => 
                {
                    imgSocialLoginOnClick(sender, e);
                };

            imgLoginWithFacebook.GestureRecognizers.Add(SocialLoginImageGesture);
            imgLoginWithGoogle.GestureRecognizers.Add(SocialLoginImageGesture);


            btnLogin.Clicked += OnLoginButtonClicked;

            // Entry.Text binds two-way by default, so typing updates model.Email and
            // model.Password, and model changes show in the entries.
            txtEmail.BindingContext = model;
            txtPwd.BindingContext = model;

            txtEmail.SetBinding(Entry.TextProperty, "Email");
            txtPwd.SetBinding(Entry.TextProperty, "Password");

            EmailValidatorBehavior emailValidator = new EmailValidatorBehavior();
            // The password validator is built with the length limit 5.
            MinimumLengthValidatorBehavior passwordValidator = new MinimumLengthValidatorBehavior(5);

            // Each behavior is attached to its entry and then bound to the model, so its IsValid
            // result is written into the matching view model property.
            txtEmail.Behaviors.Add(emailValidator);
            emailValidator.BindingContext = model;
            emailValidator.SetBinding(EmailValidatorBehavior.IsValidProperty, "IsEmailValid");


            txtPwd.Behaviors.Add(passwordValidator);
            passwordValidator.BindingContext = model;
            passwordValidator.SetBinding(MinimumLengthValidatorBehavior.IsValidProperty, "IsPasswordValid");

            var contentP = new StackLayout()
            {
                Padding = 10,
                Spacing= horizontalpadding,
                Children = {
                    stackLayout
                },

            };

            // A ScrollView wraps the form so it can scroll when it does not fit the available
            // height.
            SetContentLayer(new ScrollView {Content=contentP} , LayoutOptions.CenterAndExpand);            
            // Set after the bindings exist, so the stored account email appears in the email entry
            // straight away.
            model.Email = MineNolication.Database.Account.Email;
		}

        async void OnLoginButtonClicked(object sender, EventArgs e)
        {
            // Disabling all three login paths blocks a second sign-in from starting while one is
            // awaited.
            btnLogin.IsEnabled = false;
            imgLoginWithFacebook.IsEnabled = false;
            imgLoginWithGoogle.IsEnabled = false;

            try
            {
                await DoLogin();
            }          
            finally
            {
                // Runs even if DoLogin throws, so the controls are never left disabled.
                btnLogin.IsEnabled = true;
                imgLoginWithFacebook.IsEnabled = true;
                imgLoginWithGoogle.IsEnabled = true;
            }
            
        }

        /// <summary>
        /// Returns false only when the view model refuses to log in. Success, wrong credentials, a
        /// retry and a declined retry all return true.
        /// </summary>
        async Task<bool> DoLogin()
        {
            if (!model.CanExecuteLogin())
            {
                return false;
            }

            // The loading dialog must be hidden on every path after authentication, which is why
            // both branches call Hide.
            IProgressDialog WaitingDlg = UserDialogs.Instance.Loading();
            WaitingDlg.Title = StringResources.Instance.Common.PleaseWait;
            WaitingDlg.Show();

            var authResult = await model.Authentication();
            if (ResponseContractHelper.ResponseIsSuccess(authResult))
            {
                // The sync page is created before the dialog is hidden. StartProcessing is called
                // only after the modal push has completed.
                SynchronizingHomesPage SyncPage = new SynchronizingHomesPage();
                WaitingDlg.Hide();
                await Navigation.PushModalAsync(SyncPage);
                SyncPage.StartProcessing();
            }
            else
            {
                WaitingDlg.Hide();
                // A business error is reported as wrong credentials; any other failed response is
                // treated as a cloud error and offers a retry.
                var isBusinessError = ResponseContractHelper.ResponseIsBusinessError(authResult);
                if (isBusinessError)
                {
                    await UserDialogs.Instance.AlertAsync(StringResources.Instance.WelcomePage.WrongCredentials, StringResources.Instance.WelcomePage.SignIn, StringResources.Instance.Common.Ok);
                }
                else
                {
                    var retry = await UserDialogsHelper.ConfirmDialog(StringResources.Instance.Common.Retry, StringResources.Instance.Common.CloudErrorOperation, StringResources.Instance.Common.Retry);
                    if (retry)
                    {
                        // A retry calls DoLogin again, showing a new loading dialog each time. Its
                        // result is ignored. The caller keeps the controls disabled until the
                        // whole chain of retries ends.
                        await DoLogin();
                    }
                }
            }
            return true;
        }

        void imgSocialLoginOnClick(object sender, EventArgs e)
        {
            // The cast relies on the recognizer being attached only to the two Image fields.
            Image theimgbtn = (Image)sender;
            // Disabling the tapped image stops repeated taps during the animation and the
            // navigation.
            theimgbtn.IsEnabled=false;
            

           // Fades to half opacity and back, 80 ms each way, as tap feedback before navigating.
           Device.BeginInvokeOnMainThread(async () =>
                {
                    await theimgbtn.FadeTo(0.5, 80);
                    await theimgbtn.FadeTo(1, 80);
                    string labelmsg = theimgbtn == imgLoginWithFacebook ? StringResources.Instance.WelcomePage.SocialLoginWithFacebook : StringResources.Instance.WelcomePage.SocialLoginWithGooglePlus;
                    // Facebook maps to 2 and any other image to 3. This number is passed with the
                    // label to SocialLoginPage.
                    int loginmethod = theimgbtn == imgLoginWithFacebook ? 2 : 3;
                    await Navigation.PushModalAsync(new SocialLoginPage(labelmsg, loginmethod));
                    // Re-enabled once the push completes, which is when the modal page has been
                    // shown, not when it is closed.
                    theimgbtn.IsEnabled = true;
                });
                
                
        }

    }
}
