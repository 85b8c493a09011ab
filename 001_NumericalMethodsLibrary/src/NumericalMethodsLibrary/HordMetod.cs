using System;

namespace NumericalMethodsLibrary
{
    namespace NonLinearEquations
    {
        /// <summary>
        /// Scans the unit intervals [0,1] through [19,20] and refines each bracketed root by
        /// chords.
        /// </summary>
        public class HordMetod : IExecuteNonLinearEquations
        {
            public delegate double Function(double x);
            Function f = null;
            /// <summary>
            /// Both arrays hold 100 entries. The scan fills at most 20, indexed 0..j-1.
            /// </summary>
            protected double[] result = new double[100];
            protected double[] resIter = new double[100];
            protected int t;
            protected int j;

            public HordMetod(Function f)
            {
                this.f = f;
            }

            /// <summary>
            /// Returns 1 and sets x and iter if f changes sign strictly on [xa, xb]. Otherwise
            /// returns 0 and leaves iter unchanged.
            /// </summary>
            int MethodChords(double xa, double xb, ref double x, ref int iter)
            {
                x = 0;// начальное приближение итерационного процесса
                double var;
                double e = 0.0001; // точность вычислений
                // An endpoint where f is exactly zero fails this test, so that root is not
                // recorded.
                if (f(xa)*f(xb)>=0) return 0; // проверка выполнения достаточного условия сходимости метода
                else
                {
                    iter = 0;
                    do
                    {
                        var = x; // запоминаем предыдущее приближение
                        // вычисляем новое приближение по формуле (3.29)
                        x = xb - (f(xb)) * (xb - xa) / ((f(xb)) - (f(xa)));
                        // определяем неподвижный конец отрезка
                        if (f(x)*f(xa)>0) xa = x; //- это xn
                        else xb = x; //- это x0
                        // iter counts the chord steps until two successive approximations differ
                        // by at most e.
                        iter = iter + 1;
                    }
                    while (Math.Abs(x - var) > e); // проверка выполнения условия окончания итерационного процесса (3.32)
                    return 1;
                }
            }


            public double Fr(double x)
            {
                return f(x);
            }

            public object Execute() {
                double t1 = 0;
                int t2 = 0;
                j = 0;
                // Intervals whose ends do not differ in sign are skipped. An even number of roots
                // inside one interval gives no entry.
                for(int i =0;i<20;i++)
                {
                    if (MethodChords(i, i + 1, ref t1, ref t2) == 1)
                    {
                        result[j] = t1;
                        resIter[j]= t2;
                        j = j + 1;
                    }
                }
                return 1;
            }

            /// <summary>
            /// Number of valid entries in GetResult and GetResIter.
            /// </summary>
            public int Getj()
            {
                return j;
            }

            public double[] GetResult() {
                return result;
            }

            public double[] GetResIter()
            {
                return resIter;
            }

        }
    }
}
