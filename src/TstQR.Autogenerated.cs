/*
 * Turns a *TST? reply into a pass flag: "0" means passed, and any other integer, such as "1",
 * means failed.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	public class TstQR : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiQueryResponse
	{
		private bool passed;

		public static TstQR Parse(string response)
		{
			return new TstQR(response);
		}

		private TstQR(string response)
		{
			try
			{
				this.passed = int.Parse(response) == 0;
			}
			catch(ArgumentNullException)
			{
				throw;
			}
			catch(Exception ex)
			{
				// Non-numeric text becomes an ArgumentException that quotes the reply, while the
				// ArgumentNullException from a null reply passes through unchanged.
				throw new ArgumentException("Invalid response for *TST?: " + response, ex);
			}
		}

		public bool Passed
		{
			get
			{
				return this.passed;
			}
		}
	}
}
