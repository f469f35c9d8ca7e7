/*
 * Tests cValidationRuleForEmail for required and optional fields, and checks that
 * cMisc.FixReadOnlyColors gives read-only editors the system window colours. Check puts the text
 * into a TextEdit and validates it with a null second argument.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using DraraTix;
using Xunit;

namespace Tests.DraraTixTests
{
	[Collection( "WinForms" )]
	public class ValidationTests
	{
		static bool Check( cValidationRuleForEmail rule, string text )
		{
			TextEdit te = new TextEdit { Text = text };
			return rule.Validate( te, null );
		}

		[Fact]
		public void Email_rule_accepts_an_address_and_refuses_an_empty_required_field()
		{
			cValidationRuleForEmail rule = new cValidationRuleForEmail( true );
			Assert.True( Check( rule, "jane.doe@clinic.co.uk" ) );
			Assert.False( Check( rule, "" ) );
			// A required field left empty fails with the "enter" message rather than the "valid"
			// one.
			Assert.Equal( "Please enter an email address", rule.ErrorText );
		}

		[Fact]
		public void Email_rule_checks_the_pattern_and_lets_an_optional_field_stay_empty()
		{
			cValidationRuleForEmail optional = new cValidationRuleForEmail( false );
			Assert.True( Check( optional, "" ) );
			Assert.False( Check( optional, "jane.doe@clinic" ) );
			// An address with no dot after the @ fails the pattern, and the error text changes to
			// the "valid" message.
			Assert.Equal( "Please enter a valid email address", optional.ErrorText );
			// Whitespace is not blank: it goes to the pattern check.
			Assert.False( Check( new cValidationRuleForEmail( true ), " " ) );
		}

		[Fact]
		public void FixReadOnlyColors_gives_read_only_editors_the_window_colours()
		{
			TextEdit te = new TextEdit();
			// Only the read-only appearance of the editor is checked.
			cMisc.FixReadOnlyColors( new StyleController(), te );
			Assert.Equal( SystemColors.WindowText, te.Properties.AppearanceReadOnly.ForeColor );
			Assert.Equal( SystemColors.Window, te.Properties.AppearanceReadOnly.BackColor );
		}
	}
}
