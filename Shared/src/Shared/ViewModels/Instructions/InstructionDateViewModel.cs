/*
 * Asks for a date on a picker that starts at today. The answer is written and read in the fixed
 * yyyy-MM-dd form using the invariant culture.
 */
using System;
using System.Globalization;
using Shared.Commands;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Xamarin.Forms;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A prompt answered by a date from today on, stored as yyyy-MM-dd.
    /// </summary>
    public class InstructionDateViewModel : InstructionBaseViewModel
    {
        private const string format = "yyyy-MM-dd";

        public DateTime Value { get; set; }

        public DateTime MinimumDate
        {
            get
            {
                return DateTime.Today;
            }
        }

        public DateTime MaximumDate
        {
            get
            {
                // Takes the date picker's own default upper limit, so only the lower bound is
                // restricted.
                return (DateTime)DatePicker.MaximumDateProperty.DefaultValue;
            }
        }

        public TapCommand OkayCommand { get; set; }

        public InstructionDateViewModel(INavigation navigation, Header header, Instruction instruction, bool keepAliveOnDone)
            : base(navigation, header, instruction, keepAliveOnDone)
        {
            DateTime value;
            // A stored value is used only if it parses exactly as yyyy-MM-dd. Anything else,
            // including null or empty, starts the picker at today.
            Value = DateTime.TryParseExact(instruction.Value, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? value : DateTime.Today;
            OkayCommand = new TapCommand(() => done(Value.ToString(format, CultureInfo.InvariantCulture)));
        }
    }
}
