using System;

namespace LinearAlgebra
{
    /// <summary>
    /// A dense matrix of doubles, indexed [row, column] from 0. The distortion fits use Det for
    /// Cramer's rule and the heat conduction solver uses Inverse and the product.
    /// </summary>
    public class Matrix
    {
        private double[,] in_Mat;
        private int m_Rows;
        private int m_Cols;

        /// <summary>
        /// An n by n matrix of zeros.
        /// </summary>
        public Matrix(int n) : this(n, n)
        {
        }

        /// <summary>
        /// A rows by cols matrix of zeros.
        /// </summary>
        public Matrix(int rows, int cols)
        {
            m_Rows = rows;
            m_Cols = cols;
            in_Mat = new double[rows, cols];
        }

        /// <summary>
        /// The matrix keeps its own copy, so the caller's array stays as it is whatever is done
        /// with the matrix, and later changes to the array do not reach the matrix.
        /// </summary>
        public Matrix(double[,] Mat)
        {
            m_Rows = Mat.GetLength(0);
            m_Cols = Mat.GetLength(1);
            in_Mat = (double[,])Mat.Clone();
        }

        public double this[int Row, int Col]
        {
            get { return in_Mat[Row, Col]; }
            set { in_Mat[Row, Col] = value; }
        }

        /// <summary>
        /// The matrix product; the columns of A must match the rows of B.
        /// </summary>
        public static Matrix operator *(Matrix A, Matrix B)
        {
            Matrix C = new Matrix(A.m_Rows, B.m_Cols);
            for (int i = 0; i < A.m_Rows; i++)
                for (int j = 0; j < B.m_Cols; j++)
                {
                    double sum = 0;
                    for (int k = 0; k < A.m_Cols; k++)
                        sum += A.in_Mat[i, k] * B.in_Mat[k, j];
                    C.in_Mat[i, j] = sum;
                }
            return C;
        }

        /// <summary>
        /// Gauss-Jordan elimination with partial pivoting on a copy. A singular matrix has no
        /// inverse and throws InvalidOperationException.
        /// </summary>
        public Matrix Inverse()
        {
            int n = m_Rows;
            double[,] a = (double[,])in_Mat.Clone();
            Matrix inv = new Matrix(n);
            for (int i = 0; i < n; i++)
                inv.in_Mat[i, i] = 1;
            double[,] b = inv.in_Mat;

            for (int col = 0; col < n; col++)
            {
                int pivot = PivotRow(a, col, n);
                if (a[pivot, col] == 0)
                    throw new InvalidOperationException("The matrix is singular and has no inverse.");
                SwapRows(a, pivot, col, n);
                SwapRows(b, pivot, col, n);

                double p = a[col, col];
                for (int j = 0; j < n; j++)
                {
                    a[col, j] /= p;
                    b[col, j] /= p;
                }
                for (int i = 0; i < n; i++)
                {
                    if (i == col || a[i, col] == 0) continue;
                    double f = a[i, col];
                    for (int j = 0; j < n; j++)
                    {
                        a[i, j] -= f * a[col, j];
                        b[i, j] -= f * b[col, j];
                    }
                }
            }
            return inv;
        }

        /// <summary>
        /// The determinant, by Gaussian elimination with partial pivoting on a copy. A singular
        /// matrix (a column with no non-zero pivot left) gives 0, not an exception.
        /// </summary>
        public double Det()
        {
            int n = m_Rows;
            double[,] a = (double[,])in_Mat.Clone();
            double det = 1;

            for (int col = 0; col < n; col++)
            {
                int pivot = PivotRow(a, col, n);
                if (a[pivot, col] == 0)
                    return 0;
                if (pivot != col)
                {
                    SwapRows(a, pivot, col, n);
                    det = -det;
                }
                det *= a[col, col];
                for (int i = col + 1; i < n; i++)
                {
                    double f = a[i, col] / a[col, col];
                    for (int j = col; j < n; j++)
                        a[i, j] -= f * a[col, j];
                }
            }
            return det;
        }

        private static int PivotRow(double[,] a, int col, int n)
        {
            int pivot = col;
            for (int i = col + 1; i < n; i++)
                if (Math.Abs(a[i, col]) > Math.Abs(a[pivot, col]))
                    pivot = i;
            return pivot;
        }

        private static void SwapRows(double[,] a, int r1, int r2, int n)
        {
            if (r1 == r2) return;
            for (int j = 0; j < n; j++)
            {
                double t = a[r1, j];
                a[r1, j] = a[r2, j];
                a[r2, j] = t;
            }
        }
    }
}
