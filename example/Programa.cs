/// <summary>
/// Prints a receipt from command-line arguments: port, title, extended line, bold line and a
/// decimal total.
/// </summary>
class Programa
{
    static void Main(string[] args)
    {
        var Impressora = new IT_EPNF.IT_EPNF();
        Impressora.Porta = args[0];
        Impressora.Titulo(args[1]);
        Impressora.Extendido(args[2]);
        Impressora.Negrito(args[3]);
        Impressora.Totaliza(decimal.Parse(args[4]), false);
    }
}
