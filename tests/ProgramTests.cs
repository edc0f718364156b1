/*
 * Starts the program through its entry point with no valid licence, in each language. Checks that
 * registration refuses the number and that no main window opens.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static NORVEVEX.Tests.Gui;

namespace NORVEVEX.Tests
{
    // The start with no licence: the licence server stand-in refuses, so no main window opens.
    public class ProgramTests : Workspace
    {
        /// <summary>
        /// The queued answers pick the language and press OK on an empty number to get the first
        /// message. They then type the number, press OK for the refusal and cancel; the two OKs
        /// answer those two messages.
        /// </summary>
        private void StartAndRegister(string language, string number, string cancel)
        {
            Answer(With(culture => ClickText(culture, language)),
                With(registro =>
                {
                    ClickText(registro, "OK");
                    Type(Find<Control>(registro, "txtNumero"), number);
                    ClickText(registro, "OK");
                    ClickText(registro, cancel);
                }),
                Press("OK"), Press("OK"));
            typeof(DADOS).Assembly.EntryPoint.Invoke(null, null);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is PROCESSOS || f is PROCESSOSPT);
            // No Tb_serial row may be left marked valid.
            using (var db = new DADOS())
                Assert.Empty(db.Tb_serials.Where(s => s.Valido == true));
        }

        [Fact]
        public void EnglishAsksForANumberAndTheServerRefusesIt()
        {
            StartAndRegister("English", "12345", "Cancel");
            Assert.Equal(new[] { "Please insert your License Number", "This License Number is not valid." }, Messages);
        }

        [Fact]
        public void PortugueseAsksForANumberAndTheServerRefusesIt()
        {
            StartAndRegister("Português", "12345", "Cancelar");
            Assert.Equal(new[] { "Por favor informe o número da sua licença.", "Este número de licença não é válido." }, Messages);
        }
    }
}
