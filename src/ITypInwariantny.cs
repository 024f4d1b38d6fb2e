/*
 * Declares a generic contract whose T has no in or out modifier, so T is invariant.
 */
namespace WariancjaTypów {
    internal interface ITypInwariantny<T> where T : new() {

        public abstract void Nic();

        public abstract void PrzyjmijObiekt(T obiekt);

        public abstract T ZwróćObiekt();

        public abstract T PrzyjmijIZwróćObiekt(T obiekt);

    }
}
