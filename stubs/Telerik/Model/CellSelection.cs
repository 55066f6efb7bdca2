// Stands in for Telerik.Windows.Documents.Spreadsheet.Model.CellSelection, ICellValue and
// RangePropertyValue<T> (Telerik, commercial, not served): setting and getting one cell's value,
// over a ClosedXML cell.
using System;
using System.Globalization;
using ClosedXML.Excel;

namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    /// <summary>
    /// A selected cell.
    /// </summary>
    public class CellSelection
    {
        private readonly IXLCell _cell;

        internal CellSelection(IXLCell cell)
        {
            _cell = cell;
        }

        /// <summary>
        /// Like Telerik, reads the text as the user would type it: empty clears the cell, "=..." is
        /// a formula, a number in the current culture becomes a number, anything else stays text.
        /// </summary>
        public void SetValue(string value)
        {
            double number;
            if (string.IsNullOrEmpty(value))
            {
                _cell.Value = Blank.Value;
            }
            else if (value.Length > 1 && value[0] == '=')
            {
                _cell.FormulaA1 = value.Substring(1);
            }
            else if (double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
            {
                _cell.Value = number;
            }
            else
            {
                _cell.Value = value;
            }
        }

        public void SetValue(double value)
        {
            _cell.Value = value;
        }

        public RangePropertyValue<ICellValue> GetValue()
        {
            return new RangePropertyValue<ICellValue>(new CellValue(RawValueOf(_cell)));
        }

        /// <summary>
        /// Telerik's raw value: "" when empty, "=..." for a formula, the number in the current
        /// culture (dates as their serial number), else the text.
        /// </summary>
        private static string RawValueOf(IXLCell cell)
        {
            if (cell.HasFormula)
            {
                return "=" + cell.FormulaA1;
            }
            var value = cell.Value;
            switch (value.Type)
            {
                case XLDataType.Blank:
                    return string.Empty;
                case XLDataType.Number:
                    return value.GetNumber().ToString(CultureInfo.CurrentCulture);
                case XLDataType.DateTime:
                    return value.GetDateTime().ToOADate().ToString(CultureInfo.CurrentCulture);
                case XLDataType.TimeSpan:
                    return value.GetTimeSpan().TotalDays.ToString(CultureInfo.CurrentCulture);
                case XLDataType.Boolean:
                    return value.GetBoolean() ? "TRUE" : "FALSE";
                default:
                    return value.ToString(CultureInfo.CurrentCulture);
            }
        }

        private class CellValue : ICellValue
        {
            public CellValue(string rawValue)
            {
                RawValue = rawValue;
            }

            public string RawValue { get; private set; }
        }
    }

    /// <summary>
    /// The value of a cell.
    /// </summary>
    public interface ICellValue
    {
        string RawValue { get; }
    }

    /// <summary>
    /// A property value read from a cell selection.
    /// </summary>
    public class RangePropertyValue<T>
    {
        public RangePropertyValue(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }
    }
}
