/*
 * Checks that each command's ToString gives the exact program message, that constructors reject
 * bad arguments, and that reply parsers turn instrument text into typed fields or throw. Messages
 * are the mnemonic, a space, then comma-separated parameters. Multi-field replies arrive as string
 * arrays whose fields are trimmed of surrounding spaces.
 */
using System;
using Agilent.B1500.DataModels;
using Xunit;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Tests
{
	/// <summary>
	/// Composing command strings and parsing the instrument's replies.
	/// </summary>
	public class CommandTests
	{
		[Fact]
		public void RoutingCommandsCarryTheChannelListOrCard()
		{
			// The channel list is passed through verbatim, parentheses and @ included.
			Assert.Equal(":ROUT:CLOS (@10101,10202)", new RouteClose("(@10101,10202)").ToString());
			Assert.Equal(":ROUT:OPEN (@10101)", new RouteOpen("(@10101)").ToString());
			// A card renders as its number, and RouteCloseCardQ built without a card asks about
			// ALL.
			Assert.Equal(":ROUT:OPEN:CARD 2", new RouteOpenCard(Card.Card2).ToString());
			Assert.Equal(":ROUT:CLOS:CARD? ALL", new RouteCloseCardQ().ToString());
			Assert.Equal("(@10101,10202)", RouteCloseCardQR.Parse("(@10101,10202)").Closed);
		}

		[Fact]
		public void CardSetUpCommands()
		{
			Assert.Equal(":ROUT:FUNC ACON", new RouteFunction().ToString());
			// The card number comes first, then Rules.Single as SROU.
			Assert.Equal(":ROUT:CONN:RULE 4,SROU", new RouteConnectionRule(Card.Card4, RouteConnectionRule.Rules.Single).ToString());
			// The ports are joined inside single quotes, so the whole list travels as one
			// parameter after the card.
			Assert.Equal(":ROUT:COUP:PORT 1,'1,3,5'", new RouteCouplePort(Card.Card1, new int[] { 1, 3, 5 }).ToString());
			Assert.Equal(":ROUT:COUP:STAT 3,1", new RouteCoupleState(Card.Card3, RouteCoupleState.States.On).ToString());
			Assert.Equal(":ROUT:BIAS:CHAN:DIS:CARD 1", new RouteBiasChannelDisableCard(Card.Card1).ToString());
			Assert.Equal(":ROUT:AGND:CHAN:DIS:CARD 2", new RouteAGndChannelDisableCard(Card.Card2).ToString());
		}

		[Fact]
		public void CouplingTakesOnlyOddPorts()
		{
			// Port 4 is even and a null card is missing, so both fail when the object is built
			// rather than when it is sent.
			Assert.Throws<ArgumentException>(() => new RouteCouplePort(Card.Card1, new int[] { 1, 4 }));
			Assert.Throws<ArgumentNullException>(() => new RouteCouplePort(null, new int[] { 1 }));
		}

		[Fact]
		public void FrontPanelDisplayCommands()
		{
			Assert.Equal(":SYST:DISP:LCD 1", new SystemDisplayLcd(SystemDisplayLcd.States.On).ToString());
			// With no argument the LED state is 0. The display string is sent unquoted, spaces
			// included.
			Assert.Equal(":SYST:DISP:LED 0", new SystemDisplayLed().ToString());
			Assert.Equal(":SYST:DISP:STR TEST 1", new SystemDisplayString("TEST 1").ToString());
		}

		[Fact]
		public void StatusAndIdentityQueries()
		{
			Assert.Equal("*IDN?", new IdnQ().ToString());
			Assert.Equal("*OPC?", new OpcQ().ToString());
			Assert.Equal("*TST?", new TstQ().ToString());
			Assert.Equal("*RST", new Rst().ToString());
			Assert.Equal(":SYST:ERR?", new SystemErrorQ().ToString());
			Assert.Equal(":SYST:CTYPE? 1", new SystemCTypeQ(Card.Card1).ToString());
		}

		[Fact]
		public void IdentityRepliesAreTrimmedAndCountTheirFields()
		{
			// The third field is skipped and the other three map to Vender, Model and Rom after
			// trimming. Three fields are too few and throw.
			IdnQR idn = IdnQR.Parse(new[] { "Agilent Technologies", " B2200A", "0", "1.0 " });
			Assert.Equal(new[] { "Agilent Technologies", "B2200A", "1.0" }, new[] { idn.Vender, idn.Model, idn.Rom });
			Assert.Throws<ArgumentException>(() => IdnQR.Parse(new[] { "Agilent Technologies", "B2200A", "0" }));

			SystemCTypeQR ctype = SystemCTypeQR.Parse(new[] { "Agilent", " B2210A", "0", "A.01.00" });
			Assert.Equal(new[] { "Agilent", "B2210A", "A.01.00" }, new[] { ctype.Vender, ctype.Model, ctype.Rom });
			// The NoCard reply is rejected instead of being parsed into a card type.
			Assert.Throws<ArgumentException>(() => SystemCTypeQR.Parse(new[] { SystemCTypeQR.NoCard }));
		}

		[Fact]
		public void StatusRepliesAreNumbers()
		{
			// 1 means completed and 0 not. Non-numeric text throws ArgumentException and null
			// throws ArgumentNullException.
			Assert.True(OpcQR.Parse("1").Completed);
			Assert.False(OpcQR.Parse("0").Completed);
			Assert.Throws<ArgumentException>(() => OpcQR.Parse("done"));
			Assert.Throws<ArgumentNullException>(() => OpcQR.Parse(null));

			// Zero means passed and any other number failed.
			Assert.True(TstQR.Parse("0").Passed);
			Assert.False(TstQR.Parse("5").Passed);
			Assert.Throws<ArgumentException>(() => TstQR.Parse("ok"));

			// The code must be an integer and a reason must follow, so a lone or non-numeric code
			// throws.
			SystemErrorQR error = SystemErrorQR.Parse(new[] { "-100", " Command error" });
			Assert.Equal(-100, error.Code);
			Assert.Equal("Command error", error.Reason);
			Assert.Throws<ArgumentException>(() => SystemErrorQR.Parse(new[] { "E100", "Command error" }));
			Assert.Throws<ArgumentException>(() => SystemErrorQR.Parse(new[] { "0" }));
		}

		[Fact]
		public void VolatileParametersUseInvariantText()
		{
			// Values are written with a period as decimal separator, true becomes 1, and an
			// IQualifiedDouble sends only its Value.
			Assert.Equal("1.5", new VolatileCommandParameter(1.5).ToParameterString());
			Assert.Equal("1", new VolatileCommandParameter(true).ToParameterString());
			Assert.Equal("0.0025", new VolatileCommandParameter(new QualifiedDouble()).ToParameterString());
		}

		/// <summary>
		/// The caller's IQualifiedDouble.
		/// </summary>
		private class QualifiedDouble : IQualifiedDouble
		{
			public double Value { get { return 0.0025; } }
		}
	}
}
