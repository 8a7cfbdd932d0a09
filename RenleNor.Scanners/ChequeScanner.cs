/*
 * Holds one scanned cheque. Assigning CodeLine parses the text as a CMC7 line into five numeric
 * fields, which are exposed only through read-only properties. The images, date and amount are
 * plain settable properties. Each new instance gets a fresh Id and a local-time FechaAlta.
 */
using System;
using System.Text.RegularExpressions;

namespace RenleNor.Scanners
{
    public class ChequeScanner
    {
        /// <summary>
        /// Matches exactly 31 characters: 'c', then fields of 3, 3, 4, 8 and 11 characters, then
        /// 'e'. A field that is not all digits still matches through the '.' alternative, but its
        /// named group stays unmatched.
        /// </summary>
        private readonly Regex _cmc7RegexParser = new Regex(@"^c((?<banco>\d{3})|.{3})((?<sucursal>\d{3})|.{3})((?<codigopostal>\d{4})|.{4})((?<cheque>\d{8})|.{8})((?<cuenta>\d{11})|.{11})e$");
        private int? _banco = null;
        private int? _sucursal = null;
        private int? _codigoPostal = null;
        private long? _numero = null;
        private long? _cuenta = null;

        public Guid Id { get; set; }

        public ChequeScanner()
        {
            Id = Guid.NewGuid();
            FechaAlta = DateTime.Now;
        }

        private string _codeLine = null;
        public string CodeLine
        {
            get
            {
                return _codeLine;
            }
            set
            {
                SetCodeline(value);
            }
        }

        /// <summary>
        /// Every call recomputes all five fields, so a line that no longer matches clears the
        /// values left by the previous one. For example, c00123456780000123400000012345e gives
        /// banco 1, sucursal 234, codigo postal 5678, cheque 1234 and cuenta 12345.
        /// </summary>
        private void SetCodeline(string value)
        {
            // Null or blank input becomes an empty string, which cannot match, so every field ends
            // up null.
            if (string.IsNullOrWhiteSpace(value))
                value = string.Empty;
            
            _codeLine = value.Trim();

            var cmc7Match = _cmc7RegexParser.Match(_codeLine);
            _banco = GetIntValue(cmc7Match, "banco");
            _sucursal = GetIntValue(cmc7Match, "sucursal");
            _codigoPostal = GetIntValue(cmc7Match, "codigopostal");
            _numero = GetLongValue(cmc7Match, "cheque");
            _cuenta = GetLongValue(cmc7Match, "cuenta");
        }

        private int? GetIntValue(Match match, string groupName)
        {
            var group = match.Groups[groupName];
            if (group == null)
                return null;
            // An unmatched group has an empty Value, so parsing throws and the field becomes null.
            try
            {
                return int.Parse(group.Value);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private long? GetLongValue(Match match, string groupName)
        {
            var group = match.Groups[groupName];
            if (group == null)
                return null;
            try
            {
                return long.Parse(group.Value);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public byte[] Frente { get; set; }
        public byte[] Dorso { get; set; }
        public DateTime FechaAlta { get; set; }

        public virtual int? Banco
        {
            get
            {
                return _banco;
            }
        }

        public virtual int? Sucursal
        {
            get
            {   return _sucursal;
            }
        }

        public virtual int? CodigoPostal
        {
            get
            {   return _codigoPostal;
            }
        }

        public virtual long? Numero
        {
            get
            {
                return _numero;
            }
        }

        public virtual long? Cuenta
        {
            get
            {
                return _cuenta;
            }
        }
        public DateTime? Fecha { get; set; }
        public decimal? Importe { get; set; }
    }
}
