// Stand-in for the host's scanner fields (Dalrazo.Rf.Componentes): a text box that reads GS1-128
// codes; only the SSCC, application identifier 00, is known.
using System.ComponentModel;
using System.Text.RegularExpressions;
using Dalrazo.Rf.Componentes.WinForms;

namespace Dalrazo.Rf.Componentes.WinForms
{
    public class TextBoxGS1_128 : Dalrazo.Windows.Forms.CuadroTexto
    {
        /// <summary>
        /// True when the text is the identifier, bare or in brackets, followed by the 18 digits of an SSCC.
        /// </summary>
        public bool TieneIdentificador(string identificador)
        {
            return Regex.IsMatch(Text, "^(\\(" + identificador + "\\)|" + identificador + ")[0-9]{18}$");
        }

        /// <summary>
        /// What follows a leading identifier, bare or in brackets; the text as read when it has neither.
        /// </summary>
        public object ObtenerValorClave(string identificador)
        {
            foreach (string prefijo in new[] { "(" + identificador + ")", identificador })
                if (Text.StartsWith(prefijo))
                    return Text.Substring(prefijo.Length);
            return Text;
        }
    }
}

namespace Dalrazo.Rf.Componentes
{
    /// <summary>
    /// The field for EAN and UCC (GS1-128) codes.
    /// </summary>
    public class CuadroTextoEANUC : TextBoxGS1_128
    {
        public CuadroTextoEANUC(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }
    }
}
