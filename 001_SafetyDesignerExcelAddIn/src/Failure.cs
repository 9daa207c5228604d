/*
 * Describes one component failure and renders it as the line "FullParameterName = ParameterValue".
 * Event and ParameterName share one backing name: setting Event derives a default parameter name,
 * which ParameterName can then override after validation. Full names prefix the component and a
 * dot only when a component is set.
 */
using System;
using System.Linq;

namespace SafetyDesignerExcelAddIn
{
    public class Failure
    {
        public string Event
        {
            get => eventName;
            set
            {
                eventName = value;
                // Every Event assignment resets the parameter name to "b" plus the event,
                // unvalidated, so a custom ParameterName must be set after Event or it is lost;
                // e.g. Event "leak" gives "bleak".
                parameterName = "b" + value;
            }
        }
        private string eventName;
        private string parameterName;

        public string Component { get; set; }

        public EventKind Kind { get; set; }

        public bool Active { get; set; }

        public double? OnTime { get; set; }

        public double? OffTime { get; set; }

        public string FullName
        {
            get => string.IsNullOrEmpty(Component) ? Event : string.Format("{0}.{1}", Component, Event);
            set
            {
                // Splits at the last dot, so "Pump.Motor.stuck" gives Component "Pump.Motor" and
                // Event "stuck"; no dot leaves Component empty.
                int i = value.LastIndexOf('.');
                if (i < 0)
                {
                    Component = string.Empty; Event = value;
                }
                else
                {
                    Component = value.Substring(0, i);
                    Event = value.Substring(i + 1);
                }
            }
        }

        public string ParameterName
        {
            get => parameterName;
            set
            {
                ValidateIdent(value);
                parameterName = value;
            }
        }

        public string FullParameterName => string.IsNullOrEmpty(Component) ? parameterName : string.Format("{0}.{1}", Component, parameterName);

        public string ParameterValue
        {
            get
            {
                // Inactive failures yield the no-value text whatever the times; active ones choose
                // bounded, lower-bounded, upper-bounded or unbounded by which of OnTime and
                // OffTime are set.
                if (Active)
                {
                    if (OnTime.HasValue)
                    {
                        if (OffTime.HasValue)
                        {
                            return string.Format(Properties.Resources.FailureParameterBoundedValue, OnTime, OffTime);
                        }
                        else
                        {
                            return string.Format(Properties.Resources.FailureParameterLowBoundedValue, OnTime);
                        }
                    }
                    else
                    {
                        if (OffTime.HasValue)
                        {
                            return string.Format(Properties.Resources.FailureParameterUpBoundedValue, OffTime);
                        }
                        else
                        {
                            return Properties.Resources.FailureParameterUnboundedValue;
                        }
                    }
                }
                else
                {
                    return Properties.Resources.FailureParameterNoValue;
                }
            }
        }

        public override string ToString() => string.Format("{0} = {1}", FullParameterName, ParameterValue);

        private static void ValidateIdent(string ident)
        {
            if (string.IsNullOrEmpty(ident) || !ident.All(IsLatin1))
            {
                throw new ArgumentException(string.Format(Properties.Resources.ErrorInvalidFailureParameterName, ident));
            }
            // A single-quoted name of at least two characters is accepted as is once all
            // characters are within Latin-1; otherwise it must start with an ASCII letter or
            // underscore and continue with ASCII letters, digits or underscores, so "x1" passes
            // and "1x" or "a-b" throws.
            if (ident.Length >= 2 && ident.First() == '\'' && ident.Last() == '\'') return;
            if (!IsNonDigit(ident.First()) || !ident.All(IsDigitOrNonDigit))
            {
                throw new ArgumentException(string.Format(Properties.Resources.ErrorInvalidFailureParameterName, ident));
            }
        }

        private static bool IsLatin1(char c) => c <= 0xFF;

        private static bool IsNonDigit(char c) => c == '_' || (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');

        private static bool IsDigitOrNonDigit(char c) => !(c < '0' || c > '9') || IsNonDigit(c);
    }
}
