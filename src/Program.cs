/*
 * Makes two TypInwariantny<object> instances, one typed as the interface and one as the class.
 */
using System;

namespace WariancjaTypów {
    internal class Program {

        static void Main(string[] args) {
            ITypInwariantny<object> kopertaInterfejs = new TypInwariantny<object>();
            TypInwariantny<object> kopertaKlasa = new TypInwariantny<object>();

            // Both lines print the same type name, because TypInwariantny does not override
            // ToString.
            Console.WriteLine(kopertaInterfejs.ToString());
            Console.WriteLine(kopertaKlasa.ToString());
        }

    }
}
