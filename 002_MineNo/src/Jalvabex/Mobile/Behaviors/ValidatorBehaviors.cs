/*
 * Validates the text of a Xamarin.Forms Entry as it is typed. The abstract base subscribes to
 * TextChanged when attached and checks the existing text at once. On every change it runs the
 * subclass's Validate and pushes the result out through IsValid. Subclasses only decide what
 * counts as valid: a trimmed minimum length, a length range, or an email shape.
 */
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Behaviors
{
    /// <summary>
    /// Base of the validators of an Entry: IsValid follows the text of the entry (bind it to the view model)
    /// </summary>
    public abstract class EntryValidatorBehavior : Behavior<Entry>
    {
        /// <summary>
        /// OneWayToSource sends values from the behavior to the bound view-model property only. The
        /// default is false.
        /// </summary>
        public static readonly BindableProperty IsValidProperty = BindableProperty.Create("IsValid", typeof(bool), typeof(EntryValidatorBehavior), false, BindingMode.OneWayToSource);

        public bool IsValid
        {
            get { return (bool)GetValue(IsValidProperty); }
            private set { SetValue(IsValidProperty, value); }
        }

        protected abstract bool Validate(string text);

        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnTextChanged;
            // Checks the text already in the entry, so IsValid is right before the first edit.
            // Null text counts as empty.
            IsValid = Validate(bindable.Text ?? "");
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            // Unsubscribing stops a detached behavior from still receiving the entry's text
            // changes.
            bindable.TextChanged -= OnTextChanged;
            base.OnDetachingFrom(bindable);
        }

        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            IsValid = Validate(e.NewTextValue ?? "");
        }
    }

    public class MinimumLengthValidatorBehavior : EntryValidatorBehavior
    {
        readonly int minimumLength;

        public MinimumLengthValidatorBehavior(int minimumLength)
        {
            this.minimumLength = minimumLength;
        }

        protected override bool Validate(string text)
        {
            // Surrounding spaces don't count: with minimumLength 3, "  ab " has length 2 and
            // fails.
            return text.Trim().Length >= minimumLength;
        }
    }

    public class RangeLengthValidatorBehavior : EntryValidatorBehavior
    {
        readonly int minimumLength;
        readonly int maximumLength;

        public RangeLengthValidatorBehavior(int minimumLength, int maximumLength)
        {
            this.minimumLength = minimumLength;
            this.maximumLength = maximumLength;
        }

        protected override bool Validate(string text)
        {
            // The bounds are inclusive and spaces count. With (3, 5), "abc" passes and "abcdef"
            // fails.
            return text.Length >= minimumLength && text.Length <= maximumLength;
        }
    }

    public class EmailValidatorBehavior : EntryValidatorBehavior
    {
        protected override bool Validate(string text)
        {
            return Regex.IsMatch(text.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
