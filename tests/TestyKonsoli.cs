/*
 * Tests what the program prints to Console: one runs the assembly's entry point with an empty
 * argument array, the other calls methods through an interface and checks the printed lines,
 * returned objects and a null-argument exception. Both collect output through a helper that swaps
 * Console.Out and puts it back afterwards.
 */
using System;
using System.IO;
using Xunit;

namespace WariancjaTypów {
    /// <summary>
    /// Every test that redirects Console stays in this one class, so they never run in parallel.
    /// </summary>
    public class TestyKonsoli {

        /// <summary>
        /// The finally block restores the earlier writer even when the action throws, so later
        /// tests still see the real Console; RemoveEmptyEntries drops the empty piece after the
        /// trailing newline.
        /// </summary>
        private static string[] Przechwyć(Action akcja) {
            TextWriter dawne = Console.Out;
            StringWriter zapis = new StringWriter();
            Console.SetOut(zapis);
            try {
                akcja();
            } finally {
                Console.SetOut(dawne);
            }
            return zapis.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void StartWypisujeNazwęTypuDwaRazy() {
            string[] wiersze = Przechwyć(() =>
                typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));

            // The expected line is the closed generic type's ToString form, printed twice.
            string nazwa = typeof(TypInwariantny<object>).ToString();
            Assert.Equal(new[] { nazwa, nazwa }, wiersze);
        }

        [Fact]
        public void WywołaniaPrzezInterfejsWypisująCoRobią() {
            ITypInwariantny<object> koperta = new TypInwariantny<object>();
            object dany = new object();
            object pierwszy = null, drugi = null, zwrócony = null;

            string[] wiersze = Przechwyć(() => {
                koperta.Nic();
                koperta.PrzyjmijObiekt(dany);
                pierwszy = koperta.ZwróćObiekt();
                drugi = koperta.ZwróćObiekt();
                zwrócony = koperta.PrzyjmijIZwróćObiekt(dany);
            });

            Assert.Equal(new[] {
                "Nic",
                "Przyjmij obiekt, System.Object",
                "Zwróć obiekt, System.Object",
                "Zwróć obiekt, System.Object",
                "Przyjmij i zwróć obiekt, System.Object"
            }, wiersze);
            // Two calls to ZwróćObiekt must yield distinct objects.
            Assert.NotSame(pierwszy, drugi);
            Assert.Same(dany, zwrócony);
            Assert.Throws<NullReferenceException>(() => koperta.PrzyjmijObiekt(null));
        }

    }
}
