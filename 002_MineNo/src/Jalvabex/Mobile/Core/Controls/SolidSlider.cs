/*
 * A slider that snaps every new value to the nearest multiple of StepValue by rewriting Value
 * inside its own ValueChanged handler.
 */
using System;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Controls
{
  public class SolidSlider : Slider
  {
    /// <summary>
    /// The property name comes from the StepValue expression, and the default of 1 gives
    /// whole-number steps.
    /// </summary>
    public static readonly BindableProperty CurrentStepValueProperty = BindableProperty.Create<SolidSlider, double>( p => p.StepValue
                                                                                                                  , 1
                                                                                                                  , defaultBindingMode : BindingMode.OneWay
                                                                                                                  , validateValue      : null
                                                                                                                  , propertyChanged    : null);

    public double StepValue
    {
      get { return (double)GetValue(CurrentStepValueProperty); }
      set
      {
        if (StepValue == value)
          return;

        SetValue(CurrentStepValueProperty, value);
        OnPropertyChanged("StepValue");
      }
    }

    public SolidSlider() : base()
    {
      this.ValueChanged += OnSliderValueChanged;
    }

    private void OnSliderValueChanged(object sender, ValueChangedEventArgs e)
    {
      // With StepValue 5, a new value of 12 gives round(2.4) = 2 and Value 10. Math.Round rounds
      // halves to even, so 12.5 also gives 10. Setting 10 raises ValueChanged again, which
      // computes 10 again, so the value stops changing.
      var newStep = Math.Round(e.NewValue / StepValue);

      Value = newStep * StepValue;
    }
  }
}
