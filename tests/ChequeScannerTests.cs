/*
 * Checks how ChequeScanner.CodeLine is parsed. The setter trims the text and splits it into Banco,
 * Sucursal, CodigoPostal, Numero and Cuenta as numbers. It nulls only a field that is not all
 * digits, turns a null line into an empty string, and clears all five fields when a later line is
 * too short.
 */
using Xunit;

namespace RenleNor.Scanners.Tests
{
    public class ChequeScannerTests
    {
        [Fact]
        public void CodeLineFillsTheFiveFieldsDroppingLeadingZeros()
        {
            // The 29 characters between c and e split as 007, 123, 1001, 00000042 and 00012345678,
            // giving 7, 123, 1001, 42 and 12345678; the outer spaces are trimmed away.
            var cheque = new ChequeScanner { CodeLine = " c00712310010000004200012345678e " };

            Assert.Equal("c00712310010000004200012345678e", cheque.CodeLine);
            Assert.Equal(7, cheque.Banco);
            Assert.Equal(123, cheque.Sucursal);
            Assert.Equal(1001, cheque.CodigoPostal);
            Assert.Equal(42L, cheque.Numero);
            Assert.Equal(12345678L, cheque.Cuenta);
        }

        [Fact]
        public void AFieldThatIsNotDigitsLeavesOnlyThatFieldNull()
        {
            // The ? falls inside the Numero slice 00?00042, so only Numero is null.
            var cheque = new ChequeScanner { CodeLine = "c007123100100?0004200012345678e" };

            Assert.Equal(7, cheque.Banco);
            Assert.Equal(1001, cheque.CodigoPostal);
            Assert.Null(cheque.Numero);
            Assert.Equal(12345678L, cheque.Cuenta);
        }

        [Fact]
        public void NullCodeLineGivesEmptyAndNoFields()
        {
            var cheque = new ChequeScanner { CodeLine = null };

            Assert.Equal("", cheque.CodeLine);
            Assert.Null(cheque.Banco);
            Assert.Null(cheque.Cuenta);
        }

        [Fact]
        public void ANewCodeLineClearsTheOldValues()
        {
            var cheque = new ChequeScanner { CodeLine = "c00712310010000004200012345678e" };
            cheque.CodeLine = "c123";

            Assert.Null(cheque.Banco);
            Assert.Null(cheque.Sucursal);
            Assert.Null(cheque.CodigoPostal);
            Assert.Null(cheque.Numero);
            Assert.Null(cheque.Cuenta);
        }
    }
}
