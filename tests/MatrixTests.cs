using System;
using LinearAlgebra;
using Xunit;

namespace TouchTool.Tests
{
    public class MatrixTests
    {
        [Fact]
        public void DetAndInverseOfAKnownAndASingularMatrix()
        {
            var a = new double[,] { { 1, 0, 0 }, { 2, 1, 1 }, { 1, 3, 2 } };
            var m = new Matrix(a);
            Assert.Equal(-1, m.Det(), 12);
            Matrix p = m * m.Inverse();
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    Assert.Equal(i == j ? 1 : 0, p[i, j], 12);

            var s = new Matrix(new double[,] { { 1, 2, 3 }, { 2, 4, 6 }, { 1, 0, 1 } });
            Assert.Equal(0, s.Det());
            Assert.Throws<InvalidOperationException>(() => s.Inverse());
        }

        /// <summary>
        /// Left samples (LP, and LM as their point mirror) are x + g(x) with g orthogonal to x, x^2,
        /// x^3 over the samples and g(pi/4) = 0: the cubic stage then finds the identity and the
        /// sixth-order stage (Cramer's rule with Det) must find g.
        /// </summary>
        [Theory]
        [InlineData("welmeTix.DistortionCalcHelp")]
        [InlineData("alneMex.DistortionCalcHelp")]
        public void SixthOrderFitRecoversTheDeviationCurve(string type)
        {
            double[] x = new double[11];
            for (int i = 0; i <= 10; i++) x[i] = i * Math.PI / 40;
            // g = 0.01 * (x^6 + c4 x^4 + c3 x^3 + c2 x^2 + c1 x): four conditions for c1..c4.
            var A = new Matrix(4);
            var b = new Matrix(4, 1);
            for (int r = 0; r < 4; r++)
                for (int i = 0; i <= 10; i++)
                {
                    double w = r < 3 ? Math.Pow(x[i], r + 1) : (i == 10 ? 1 : 0);
                    for (int k = 0; k < 4; k++) A[r, k] += w * Math.Pow(x[i], k + 1);
                    b[r, 0] -= w * Math.Pow(x[i], 6);
                }
            Matrix c = A.Inverse() * b;
            double[] g = { 0.01, 0, 0.01 * c[3, 0], 0.01 * c[2, 0], 0.01 * c[1, 0], 0.01 * c[0, 0] }; // x^6 .. x^1
            Func<double, double> G = t => { double s = 0; for (int k = 0; k < 6; k++) s += g[k] * Math.Pow(t, 6 - k); return s; };

            object help = Activator.CreateInstance(typeof(welmeTix.OLDfrmMain).Assembly.GetType(type));
            for (int i = 0; i <= 10; i++)
            {
                double deg = i == 10 ? 45 : (x[i] + G(x[i])) * 180 / Math.PI;
                Rig.Call(help, "AddValueAngle", "LP", deg, 500 + 200 * x[i]);
                Rig.Call(help, "AddValueAngle", "LM", -deg, 500 - 200 * x[i]);
            }
            Assert.Equal(0, Rig.Call(help, "DoCalcLeft"));
            Assert.Equal(1, Rig.Get<double>(help, "LPc"), 9);
            Assert.Equal(0, Rig.Call(help, "DoCalcLeft6"));
            string[] names = { "6a", "6b", "6c", "6d", "6e", "6f" };
            for (int k = 0; k < 6; k++)
            {
                Assert.Equal(g[k], Rig.Get<double>(help, "LP" + names[k]), 6);
                Assert.Equal(k % 2 == 0 ? -g[k] : g[k], Rig.Get<double>(help, "LM" + names[k]), 6);
            }
        }
    }
}
