/*
 * Holds the icon data for a large-icon cell: an icon name, a color-mapping string, and a width and
 * height. Each setter raises a change notification only when the value differs. String comparisons
 * are ordinal and treat null and empty as different.
 */
using System;
using Jalvabex.Mobile.Core.ViewModels;

namespace Jalvabex.Mobile.Core.ViewModels
{
	public class SimpleWithIconBigCellViewModel : BaseViewViewModelForViewCells
	{
		public string IconName
		{
			get { return _iconName; }
			set
			{
				if (string.Equals(_iconName, value))
					return;

				_iconName = value;
				OnPropertyChanged("IconName");
			}
		}
		string _iconName;
		public string IconColorMapping
		{
			get { return _iconColorMapping; }
			set
			{
				if (string.Equals(_iconColorMapping, value))
					return;

				_iconColorMapping = value;
				OnPropertyChanged("IconColorMapping");
			}
		}
		string _iconColorMapping;

		public int IconWidth
		{
			get { return _iconWIdth; }
			set
			{
				if (_iconWIdth == value)
					return;

				_iconWIdth = value;
				OnPropertyChanged("IconWidth");
			}
		}
		int _iconWIdth;

		public int IconHeight
		{
			get { return _iconHeight; }
			set
			{
				if (_iconHeight == value)
					return;

				_iconHeight = value;
				OnPropertyChanged("IconHeight");
			}
		}
		int _iconHeight;

		
		/// <summary>
		/// Leaves every property at its default, with null strings and zero width and height until
		/// a caller sets them.
		/// </summary>
		public SimpleWithIconBigCellViewModel()
		{
			
		}

	}
}
