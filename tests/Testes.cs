/*
 * Tests a subclass that records errors instead of showing them, reading back the exact bytes each
 * printing method writes to a temporary file.
 */
using System.Globalization;
using System.IO;
using Xunit;

public class Testes
{
    class Impressora : IT_EPNF.IT_EPNF
    {
        public string Erro;

        public override void ExibeErro(string Mensagem)
        {
            Erro = Mensagem;
        }
    }

    /// <summary>
    /// xUnit creates a new Testes for each test, so every test writes to its own fresh temp file.
    /// </summary>
    Impressora i = new Impressora { Porta = Path.GetTempFileName() };

    [Fact]
    public void Construtor()
    {
        Assert.Equal(1, i.DualTipo);
        Assert.Equal(IT_ABS.enmKcmsW32.rsKcms, i.kcmsW32);
        Assert.Equal("#27#109", i.DualCodGuilhotina);
        Assert.Equal("#27#112#48#27#48", i.DualCodGaveta);
    }

    [Fact]
    public void Titulo()
    {
        Assert.True(i.Titulo("Loja"));
        Assert.Equal("Loja\n", File.ReadAllText(i.Porta));
    }

    [Fact]
    public void Totaliza()
    {
        CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
        Assert.True(i.Totaliza(1234.5m, false));
        // "Total :" plus 22 spaces plus "R$ 1.234,50" (pt-BR formatting) is 40 characters, the
        // same width as the dash line.
        Assert.Equal(new string('-', 40) + "\nTotal :" + new string(' ', 22) + "R$ 1.234,50\n", File.ReadAllText(i.Porta));
    }

    [Fact]
    public void Extendido()
    {
        Assert.True(i.Extendido("abc\n\n"));
        // The text's two trailing newlines are expected as one, with the reset sequence on its own
        // line.
        Assert.Equal("\u001b! abc\n\u001b!\0\n", File.ReadAllText(i.Porta));
    }

    [Fact]
    public void Negrito()
    {
        Assert.True(i.Negrito("abc\0"));
        // The input's trailing NUL is expected to be dropped.
        Assert.Equal("\u001bE\u0001abc\u001bE\0\n", File.ReadAllText(i.Porta));
    }

    [Fact]
    public void Erros()
    {
        Assert.False(i.Extendido(null));
        Assert.Equal("Erro ao imprimir: Extendido", i.Erro);
        Assert.False(i.Negrito(null));
        Assert.Equal("Erro ao imprimir: Negrito ", i.Erro);
        // A directory path makes the write fail, so Totaliza must return false and report through
        // ExibeErro.
        i.Porta = Path.GetTempPath();
        Assert.False(i.Totaliza(1, false));
        Assert.Equal("Erro na Totalização", i.Erro);
    }
}
