using System;
using System.Collections.Generic;
using System.Globalization;
using Rendario.Applications.Perseus.Plugin.LA.ViewModels;
using Rendario.Types;
using Length = Rendario.Types.Length;
using System.Windows.Data;

namespace Rendario.Applications.Perseus.Plugin.LA.Views.Converters
{
	[ValueConversion(typeof(Length), typeof(string))]
	public class FocusStepSizeConverter : System.Windows.Data.IValueConverter
	{
		private LinearUnit lastUsedUnit = LinearUnit.Micrometers;

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture )
		{
			if (value == null)
			{
				return string.Empty;
			}

			if (value is LaFocusStepSize)
			{
				var focusStepSize = (LaFocusStepSize)value;

				String result = ((UnitBase<LinearUnit, Length>)focusStepSize.Step).ToString("0.####");
				this.lastUsedUnit = Parse(result).Item2;
				return result;
			}
			else if(value is IEnumerable<LaFocusStepSize>)
            {
				List<string> collStepSizes = new List<string>();
				IEnumerable<LaFocusStepSize> lstStepSizes = value as IEnumerable<LaFocusStepSize>;
				foreach (var focusStepSize in lstStepSizes)
				{
					collStepSizes.Add(((UnitBase<LinearUnit, Length>)focusStepSize.Step).ToString("0.####"));
				}
				return collStepSizes;
			}
			return string.Empty;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value != null)
			{
				string str = (string)value;
				(Length, LinearUnit) Parsed = Parse(str);
				return new LaFocusStepSize(Parsed.Item1);
			}
			return null;
		}

		private (Length, LinearUnit) Parse(string value)
		{
			LinearUnit unit = null;
			Length val = null;
			double ret = double.NaN;

			try
			{
				value = value.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
				if (UnitBase<LinearUnit, Length>.ParseForValueAndUnit(value, out ret, ref unit))
				{
					val = new Length(ret, unit);
				}
				if (unit is null && !double.IsNaN(ret))
				{
					unit = this.lastUsedUnit;
					val = new Length(ret, unit);
				}
			}
			catch (System.FormatException)
			{
			}
			return (val, unit);
		}
	}
}
