// Stand-in for MathNet.Iridium (no registry here serves it): only the members that
// Curve_Editor.cs calls, each handing the work to the MathNet.Numerics package.
using MathNet.Numerics.LinearAlgebra.Double;

namespace MathNet.Numerics.LinearAlgebra
{
    public class Matrix
    {
        private Matrix<double> values;

        private Matrix(Matrix<double> values)
        {
            this.values = values;
        }

        // one row per array
        public Matrix(double[][] rows)
        {
            values = DenseMatrix.OfRowArrays(rows);
        }

        // column-packed array split into the given number of rows
        public Matrix(double[] packed, int rows)
        {
            values = new DenseMatrix(rows, packed.Length / rows, packed);
        }

        public void Transpose()
        {
            values = values.Transpose();
        }

        public Matrix Inverse()
        {
            return new Matrix(values.Inverse());
        }

        public Matrix Multiply(Matrix other)
        {
            return new Matrix(values.Multiply(other.values));
        }

        public Vector GetColumnVector(int column)
        {
            return new Vector(values.Column(column));
        }
    }

    public class Vector
    {
        private readonly Vector<double> values;

        internal Vector(Vector<double> values)
        {
            this.values = values;
        }

        public double[] CopyToArray()
        {
            return values.ToArray();
        }
    }
}
