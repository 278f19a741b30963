/*
 * Defines an abstract printer base that appends text lines to the file or device named by Porta,
 * optionally wrapped in print-mode control sequences. Subclasses build Titulo, Totaliza and
 * Extendido on LD and Traco, and can override ExibeErro to capture messages instead of showing a
 * message box.
 */
using System.IO;
using System.Windows.Forms;

namespace IT_ABS
{
    public enum enmKcmsW32
    {
        rsKcms
    }

    public abstract class DLL_NF
    {
        public enum _TipoCmdDual
        {
            Normal,
            Extendido,
            Negrito
        }

        // ESC/POS: ESC ! 32 largura dupla, ESC E 1 negrito.
        static readonly string[] Inicio = { "", "\u001b! ", "\u001bE\u0001" };
        /// <summary>
        /// Each Fim entry turns off the mode its Inicio entry turned on; both arrays are indexed by
        /// _TipoCmdDual, so their order must follow the enum.
        /// </summary>
        static readonly string[] Fim = { "", "\u001b!\0", "\u001bE\0" };

        public int DualTipo;
        public enmKcmsW32 kcmsW32;
        public string DualCodGuilhotina;
        public string DualCodGaveta;
        // Dispositivo ou arquivo da impressora.
        public string Porta;

        public abstract bool Titulo(string Texto);
        public abstract bool Totaliza(decimal VlrTotal, bool AnalisaStatusDual);
        public abstract bool Extendido(string Texto);

        public void LD(string Texto, _TipoCmdDual Tipo = _TipoCmdDual.Normal)
        {
            // Porta must be set first; each call appends, so lines build up across calls, and
            // write failures propagate to the caller.
            File.AppendAllText(Porta, Inicio[(int)Tipo] + Texto + Fim[(int)Tipo] + "\n");
        }

        public void Traco()
        {
            LD(new string('-', 40));
        }

        public virtual void ExibeErro(string Mensagem)
        {
            MessageBox.Show(Mensagem);
        }
    }
}
