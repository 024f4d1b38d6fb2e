/*
 * Implements the invariant interface by writing each call to the console; the new() constraint
 * lets ZwróćObiekt build a fresh T.
 */
using System;

namespace WariancjaTypów {
    internal class TypInwariantny<T> : ITypInwariantny<T> where T : new() {

        public void Nic() {
            Console.WriteLine("Nic");
        }

        /// <summary>
        /// A null reference argument makes the ToString call throw.
        /// </summary>
        public void PrzyjmijObiekt(T obiekt) {
            Console.WriteLine($"Przyjmij obiekt, {obiekt.ToString()}");
        }

        public T ZwróćObiekt() {
            T obiekt = new T();
            Console.WriteLine($"Zwróć obiekt, {obiekt.ToString()}");
            return obiekt;
        }

        public T PrzyjmijIZwróćObiekt(T obiekt) {
            Console.WriteLine($"Przyjmij i zwróć obiekt, {obiekt.ToString()}");
            return obiekt;
        }

    }
}
