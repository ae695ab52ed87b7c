// PLACEHOLDER: empty until its issue fills it.
namespace LinearAlgebra
{
    public class Matrix { public Matrix(int n){} public Matrix(int r,int c){} public Matrix(double[,] a){} public double this[int i,int j]{get{return 0;}set{}} public static Matrix operator*(Matrix a,Matrix b){return a;} public Matrix Inverse(){return this;} public double Det(){return 0;} }
}
