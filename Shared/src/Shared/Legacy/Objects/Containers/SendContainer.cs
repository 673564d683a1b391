/*
 * Wraps one entry being sent, which is either an Order or an AR, and exposes its send progress as
 * bindable flags plus display text read from the entry. Status and the boolean flags raise
 * PropertyChanged through NotifyPropertyChanged only when their value actually changes. Setting
 * ConfirmationNumber writes back into the wrapped entry and stamps its transmit time. Entry must
 * be set before any of the computed properties are read.
 */
using Shared.Helpers;
using Shared.Legacy.Interfaces;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Shared.Legacy.Objects.Containers
{
	public class SendContainer : INotifyPropertyChanged
	{
		public IEntryType Entry;

		public string Status
		{
			get => status; set
			{
				if (status != value)
				{
					status = value;
					NotifyPropertyChanged();
				}
			}
		}

		public string Name
		{
			get
			{
				var res = "";

				// Matching uses the exact runtime type, so a type derived from Order or AR falls
				// through and Name stays empty.
				if (Entry.GetType() == typeof(Order))
				{
					var order = (Order)(object)Entry;

					res = order.CustomerNameString + "\r\n" + order.OrderTypeString;

					if (!string.IsNullOrEmpty(order.ConfirmationNumber))
					{
						res += "\r\nCONF #: " + order.ConfirmationNumber;
					}
				}

				if (Entry.GetType() == typeof(AR))
				{
					var ar = (AR)(object)Entry;

					res = ar.CustomerNameString + "\r\n" + ar.OrderTypeString;

					if (!string.IsNullOrEmpty(ar.ConfirmationNumber))
					{
						res += "\r\nCONF #: " + ar.ConfirmationNumber;
					}
				}

				return res;
			}
		}

		public string ConfirmationNumber
		{
			get
			{
				if (Entry.GetType() == typeof(Order))
				{
					return ((Order)(object)Entry).ConfirmationNumber;
				}
				else if (Entry.GetType() == typeof(AR))
				{
					return ((AR)(object)Entry).ConfirmationNumber;
				}

				return "";
			}
			// Setting a confirmation number also records the local current time as Transmitted,
			// which SentDateTimeString later displays; other entry types are left unchanged.
			set
			{
				if (Entry.GetType() == typeof(Order))
				{
					((Order)(object)Entry).ConfirmationNumber = value;
					((Order)(object)Entry).Transmitted = System.DateTime.Now;
				}
				else if (Entry.GetType() == typeof(AR))
				{
					((AR)(object)Entry).ConfirmationNumber = value;
					((AR)(object)Entry).Transmitted = System.DateTime.Now;
				}
			}
		}

		public string SentDateTimeString
		{
			get
			{
				if (Successful)
				{
					if (Entry.GetType() == typeof(Order))
					{
						// The format is two-digit month, day and year, then 12-hour time with an
						// AM or PM designator.
						return ((Order)(object)Entry).Transmitted.ToString("MM/dd/yy hh:mm tt");
					}
					else if (Entry.GetType() == typeof(AR))
					{
						return ((AR)(object)Entry).Transmitted.ToString("MM/dd/yy hh:mm tt");
					}
				}

				return "";
			}
		}

		[SQLite.Ignore, Newtonsoft.Json.JsonIgnore]
		public bool PostSendReceipt
		{
			get
			{
				// Any entry that is not an AR is cast to Order, so this requires the entry to be
				// one of the two types.
				if (Entry.GetType() == typeof(AR))
				{
					return false;
				}

				return ((Order)(object)Entry).PostSendReceipt;
			}
		}

		/// <summary>
		/// A new container starts in the sending state with every outcome flag false.
		/// </summary>
		private bool sending = true;
		public bool Sending
		{
			get => sending; set
			{
				if (sending != value)
				{
					sending = value;
					NotifyPropertyChanged();
				}
			}
		}

		private bool complete = false;
		public bool Complete
		{
			get => complete; set
			{
				if (complete != value)
				{
					complete = value;
					NotifyPropertyChanged();
				}
			}
		}

		private bool successful = false;
		public bool Successful
		{
			get => successful; set
			{
				if (successful != value)
				{
					successful = value;
					NotifyPropertyChanged();
					// SentDateTimeString depends on Successful, so its listeners are told as well.
					NotifyPropertyChanged(nameof(SentDateTimeString));
				}
			}
		}

		private bool attention = false;
		public bool Attention
		{
			get => attention; set
			{
				if (attention != value)
				{
					attention = value;
					NotifyPropertyChanged();
				}
			}
		}

		private bool failed = false;
		public bool Failed
		{
			get => failed; set
			{
				if (failed != value)
				{
					failed = value;
					NotifyPropertyChanged();
				}
			}
		}

		private bool unknownFailure = false;
		public bool UnknownFailure
		{
			get => unknownFailure; set
			{
				if (unknownFailure != value)
				{
					unknownFailure = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// CallerMemberName fills in the calling setter's name, so setters call this with no
		/// argument.
		/// </summary>
		public void NotifyPropertyChanged([CallerMemberName] string property = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public SendContainer()
		{
		}

		public SendContainer(IEntryType entry)
		{
			Entry = entry;
		}

		string status = "";

		public View CreateTileView()
		{
			return null;
		}
	}
}
