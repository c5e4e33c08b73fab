/*
 * A horizontal strip of SolidSegmentedItem tabs with one highlighted item. SetListAndIndex builds
 * the items and routes their taps to OnClicked. OnClicked unhighlights the item at the current
 * Index, highlights the tapped one, stores its index and then forwards the tap to OnItemClicked.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;


namespace Jalvabex.Mobile.Core.Controls
{
    public class SolidSegmentedControl : ContentView
    {
        List<SolidSegmentedItem> ItemList;
        StackLayout lyMain;

        int _mIndex;
        public int Index
        {
            get
            {
                return _mIndex;
            }
            set
            {
                if(_mIndex == value)
                {
                    return;
                }
                _mIndex = value;
                OnPropertyChanged("Index");
            }
        }

        EventHandler _mOnItemClicked;
        public EventHandler OnItemClicked
        {
            get
            {
                return _mOnItemClicked;
            }
            set
            {
                if (Equals(_mOnItemClicked, value))
                {
                    return;
                }
                _mOnItemClicked = value;
                OnPropertyChanged("OnItemClicked");
            }
        }

        public SolidSegmentedControl()
        {
            ItemList = new List<SolidSegmentedItem>();

            lyMain = new StackLayout { HeightRequest = 40, Orientation = StackOrientation.Horizontal, Padding = 0, Spacing = 0, BackgroundColor = ResourceDictionaryHelper.Instance.CustomerColor};

            Content = lyMain;
        }

        void OnClicked(object sender, EventArgs e)
        {
            var item = sender as SolidSegmentedItem;
            // Deselecting before selecting means that tapping the already current item still
            // leaves it highlighted.
            ItemList.Find(x => x.Index == Index).OnOptionDeselected();
            ItemList.Find(x => x.Index == item.Index).OnOptionSelected();

            Index = item.Index;

            if (OnItemClicked != null)
            {
                // The sender passed on is the tapped item, not this control.
                OnItemClicked(sender, e);
            }

        }

        /// <summary>
        /// The parameter Index shadows the property. Items are numbered from 0 in list order and
        /// appended after any already present. The final call highlights the requested item and
        /// also fires OnItemClicked with null event args. It needs a non-empty list and an Index
        /// within it, because the property starts at 0 and both items are looked up.
        /// </summary>
        public void SetListAndIndex(List<String> list, int Index)
        {
            var _index = 0;
            foreach(var option in list)
            {
                var newItem = new SolidSegmentedItem(option, _index++, list.Count, OnClicked);
                ItemList.Add(newItem);
                lyMain.Children.Add(newItem);
            }

            OnClicked(ItemList.Find(x => x.Index == Index), null);
        }
    }
}
