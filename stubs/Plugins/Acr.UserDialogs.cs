// Stand-in for Acr.UserDialogs: alerts, confirms, action sheets, prompts, loading indicators and toasts, shown as dialogs on the text screen.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Platform.Android;

namespace Acr.UserDialogs
{
    public class AlertConfig
    {
        public string Message { get; set; }
        public string OkText { get; set; } = "Ok";
    }

    public class ConfirmConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = "Ok";
        public string CancelText { get; set; } = "Cancel";
    }

    public class PromptConfig
    {
        public string Message { get; set; }
        public string Placeholder { get; set; }
        public string Text { get; set; }
    }

    public class PromptResult
    {
        public PromptResult(bool ok, string text)
        {
            Ok = ok;
            Text = text;
        }

        public bool Ok { get; }
        public string Text { get; }
    }

    public interface IProgressDialog : IDisposable
    {
        string Title { get; set; }
        void Show();
        void Hide();
    }

    public interface IUserDialogs
    {
        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);
        Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = null);
        Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = null);
        Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons);
        Task<PromptResult> PromptAsync(PromptConfig config, CancellationToken? cancelToken = null);
        IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true, object maskType = null);
        void ShowLoading(string title = null, object maskType = null);
        void HideLoading();
        IDisposable Toast(string title, TimeSpan? dismissTimer = null);
    }

    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; set; } = new TextScreenUserDialogs();
    }

    // The dialogs of the text screen: each waits for `answer <text>`.
    class TextScreenUserDialogs : IUserDialogs
    {
        IProgressDialog loading;

        static Task<T> Ask<T>(ScreenDialog dialog, Func<string, T> result)
        {
            var done = new TaskCompletionSource<T>();
            dialog.OnAnswer = text => done.TrySetResult(result(text ?? ""));
            TextScreen.ShowDialog(dialog);
            return done.Task;
        }

        static bool Is(string text, string button) => string.Equals(text?.Trim(), button, StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// The cancel token is ignored in this stub, so a dialog stays open until it is answered,
        /// unlike Acr.UserDialogs, which closes it on cancellation.
        /// </summary>
        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            return Ask(new ScreenDialog { Title = title, Message = message, Buttons = { okText ?? "Ok" } }, text => true);
        }

        public Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = null)
        {
            return AlertAsync(config.Message, null, config.OkText, cancelToken);
        }

        public Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = null)
        {
            var dialog = new ScreenDialog { Title = config.Title, Message = config.Message, Buttons = { config.OkText, config.CancelText } };
            return Ask(dialog, text => Is(text, config.OkText));
        }

        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            var dialog = new ScreenDialog { Title = title };
            dialog.Buttons.AddRange(new[] { destructive }.Concat(buttons).Concat(new[] { cancel }).Where(b => !string.IsNullOrEmpty(b)));
            return Ask(dialog, text => dialog.Buttons.FirstOrDefault(b => Is(text, b)) ?? text);
        }

        public Task<PromptResult> PromptAsync(PromptConfig config, CancellationToken? cancelToken = null)
        {
            var dialog = new ScreenDialog { Message = config.Message, Placeholder = config.Placeholder, IsPrompt = true, Buttons = { "Ok", "Cancel" } };
            return Ask(dialog, text => Is(text, "Cancel") ? new PromptResult(false, config.Text) : new PromptResult(true, Is(text, "Ok") ? config.Text : text));
        }

        /// <summary>
        /// onCancel, cancelText and maskType are ignored in this stub, so the dialog never offers a
        /// cancel button, unlike Acr.UserDialogs, which shows one when onCancel is given.
        /// </summary>
        public IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true, object maskType = null)
        {
            var dialog = new ProgressDialog { Title = title };
            if (show)
            {
                dialog.Show();
            }
            return dialog;
        }

        public void ShowLoading(string title = null, object maskType = null)
        {
            loading?.Hide();
            loading = Loading(title);
        }

        public void HideLoading()
        {
            loading?.Hide();
            loading = null;
        }

        // A line on the screen that goes away by itself.
        public IDisposable Toast(string title, TimeSpan? dismissTimer = null)
        {
            var toast = new ProgressDialog { Title = title };
            toast.Show();
            Task.Delay(dismissTimer ?? TimeSpan.FromSeconds(3)).ContinueWith(t => toast.Hide());
            return toast;
        }
    }

    // A dialog without buttons, open from Show to Hide (or Dispose); "..." is the spinner.
    class ProgressDialog : IProgressDialog
    {
        readonly ScreenDialog dialog = new ScreenDialog { Message = "..." };
        bool shown;

        public string Title
        {
            get { return dialog.Message; }
            set { dialog.Message = value ?? "..."; }
        }

        public void Show()
        {
            if (!shown)
            {
                shown = true;
                TextScreen.ShowDialog(dialog);
            }
        }

        public void Hide()
        {
            if (shown)
            {
                shown = false;
                TextScreen.CloseDialog(dialog);
            }
        }

        public void Dispose() => Hide();
    }
}
