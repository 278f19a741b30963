/*
 * Pads text to a fixed width so values line up in columns.
 */
using System.Windows.Forms;

namespace Kcms.Class
{
    public static class ConvertValue
    {
        public static string ToString(string Texto, int Tamanho, char Caractere, HorizontalAlignment Alinhamento)
        {
            // Right alignment pads on the left, so ("7", 3, ' ', Right) gives "  7"; any other
            // alignment pads on the right.
            return Alinhamento == HorizontalAlignment.Right ? Texto.PadLeft(Tamanho, Caractere) : Texto.PadRight(Tamanho, Caractere);
        }
    }
}
