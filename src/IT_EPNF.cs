/*
 * Adapts the DLL_NF receipt printer base to one printer model. The constructor sets its type, its
 * mode and its cut and drawer command strings, and the print methods hand text to the inherited
 * LD.
 */
using System.Windows.Forms;
using Kcms.Class;
using IT_ABS;

namespace IT_EPNF
{
    public class IT_EPNF : DLL_NF
    {
        public IT_EPNF()
        {
            // These values are fixed once at construction and read by the inherited DLL_NF code.
            DualTipo = 1;
            kcmsW32 = enmKcmsW32.rsKcms;
            DualCodGuilhotina = "#27#109";
            DualCodGaveta = "#27#112#48#27#48";
        }

        public override bool Titulo(string Texto)
        {
            LD(Texto);
            return true;
        }
        public override bool Totaliza(decimal VlrTotal, bool AnalisaStatusDual)
        {
            try
            {
                Traco();
                // The value is formatted with "#,##0.00" in the current culture, then given to
                // ConvertValue.ToString with width 33, space fill and right alignment.
                return Titulo("Total :" + ConvertValue.ToString("R$ " + VlrTotal.ToString("#,##0.00"), 33, ' ', HorizontalAlignment.Right));
            }
            catch
            {
                ExibeErro("Erro na Totalização");
            }
            return false;
        }
        
        public override bool Extendido(string Texto)
        {
            try
            {
                // Only one trailing newline or NUL is dropped, so "abc\n\0" becomes "abc\n". A
                // null Texto throws, lands in the catch and returns false.
                if (Texto.EndsWith("\n") || Texto.EndsWith("\0"))
                {
                    Texto = Texto.Substring(0, Texto.Length - 1);
                }

                LD(Texto, DLL_NF._TipoCmdDual.Extendido);
                return true;
            }
            catch
            {
                ExibeErro("Erro ao imprimir: Extendido");
            }
            return false;
        }
        public virtual bool Negrito(string Texto)
        {
            try
            {
                if (Texto.EndsWith("\n") || Texto.EndsWith("\0"))
                {
                    Texto = Texto.Substring(0, Texto.Length - 1);
                }

                LD(Texto, DLL_NF._TipoCmdDual.Negrito);
                return true;
            }
            catch
            {
                ExibeErro("Erro ao imprimir: Negrito ");
            }
            return false;
        }
    }
}
