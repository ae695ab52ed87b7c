/*
 * Holds one mesh point's X, Y position and its Topology row index.
 */
namespace LinearAlgebra
{
    public class Node
    {
        internal int Topology;
        internal double X, Y;

        public Node(double x, double y, int top)
        {
            X = x;
            Y = y; 
            Topology = top;
        }
    }
}
