/*
 * Extends the Xamarin.Forms map with two extra values that a renderer or page can observe: a
 * bindable flag for a moved position and a plain circle description. Both setters skip equal
 * values, so a PropertyChanged notification is raised only on a real change.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;

namespace Jalvabex.Mobile.Core.Controls
{
  public class CustomCircle
  {
    public Position Position { get; set; }
    public double Radius     { get; set; }
  }

  public class CustomMap : Xamarin.Forms.Maps.Map
  {
    public static readonly BindableProperty PositionHasChangedProperty = BindableProperty.Create(propertyName: "PositionHasChanged", returnType: typeof(bool), declaringType: typeof(CustomMap), defaultValue: false);
    public bool PositionHasChanged
    {
      get { return (bool)GetValue(PositionHasChangedProperty); }
      set
      {
        if (PositionHasChanged == value)
          return;
        SetValue(PositionHasChangedProperty, value);
        OnPropertyChanged("PositionHasChanged");
      }
    }
    private CustomCircle _circle;
    public CustomCircle Circle
    {
      get { return _circle; }
      set
      {
        // object.Equals compares CustomCircle instances by reference, so a new instance with the
        // same Position and Radius still notifies.
        if (object.Equals(_circle, value))
          return;

        _circle = value;
        OnPropertyChanged("Circle");
      }
    }

    public CustomMap() : base() { }

    public CustomMap(MapSpan region) : base(region) { }
  }
}
