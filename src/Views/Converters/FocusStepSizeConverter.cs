/*
 * A WPF value converter between LaFocusStepSize values and their text. Convert formats a single
 * step, or each step of a sequence into a list of strings, with up to four decimals. ConvertBack
 * parses text into a Length and wraps it in a new LaFocusStepSize. The lastUsedUnit field carries
 * state between calls: Parse falls back to it when the text holds a number but no unit, and
 * Convert reassigns it by parsing the text it just produced.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Rendario.Applications.Perseus.Plugin.LA.ViewModels;
using Rendario.Types;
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

			if (value is LaFocusStepSize focusStepSize)
			{
				String result = focusStepSize.Step.ToString("0.####");
				this.lastUsedUnit = Parse(result).Item2;
				return result;
			}
			else if(value is IEnumerable<LaFocusStepSize> focusStepSizes)
            {
				List<string> collStepSizes = new List<string>();
				foreach (var stepSize in focusStepSizes)
				{
					collStepSizes.Add(stepSize.Step.ToString("0.####"));
				}
				return collStepSizes;
			}
			return string.Empty;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value != null)
			{
				return new LaFocusStepSize(Parse((string)value).Item1);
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
				// Group separators are turned into decimal separators, so in a culture with ','
				// for groups, "1,5" is read as 1.5 rather than 15.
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
