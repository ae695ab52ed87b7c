/*
 * Builds and solves a finite-difference system for steady two-dimensional conduction on an 11 by 6
 * grid of nodes spaced dx apart. MeshGeometry fills NodeMatrix with positions and a row-major
 * Topology index. setSystemofEquations then writes one row of the static COF and CON matrices per
 * node, choosing the row's pattern by whether the node is a corner, an edge or interior.
 * SolveForTemperatures solves for the nodal values and prints them grid row by grid row.
 * SteadyConductionSolve runs the three in that order, and the order is required because the
 * equation step reads the Node objects that the mesh step creates.
 */
using System;

namespace LinearAlgebra
{
    // Solve Steady Conduction Heat Transfer Problem:-
    // Energy Generation=0; cross section 10x5; 1 cm sized element; K=4.0
    public class SteadyHeatConduction
    {
        static double k = 4.0; // Conduction heat transfer
        /// <summary>
        /// h appears only in the ratio h*dx/k. With these values that ratio is 10 × 0.01 / 4 =
        /// 0.025, and it sets every boundary row.
        /// </summary>
        static double h = 10.0;
        static int xres=10;
        static int yres=5;
        static double dx = 0.01;
        /// <summary>
        /// (10 + 1) × (5 + 1) = 66 nodes with one equation each, so COF is 66 by 66 and CON is 66
        /// by 1.
        /// </summary>
        static int noofnodes=(xres+1)*(yres+1);

        static Matrix COF = new Matrix(noofnodes);
        static Matrix CON = new Matrix(noofnodes, 1);
        /// <summary>
        /// Indexed [row, column], so the first index runs over yres and the second over xres.
        /// Entries stay null until MeshGeometry runs.
        /// </summary>
        static Node[,] NodeMatrix = new Node[yres + 1, xres + 1];

        internal static void MeshGeometry()
        {
            int top=0;

            for (int i = 0; i <= yres; i++)
            {
                for (int j = 0; j <= xres; j++)
                {
                    // Both steps come to 0.01, so x = j·0.01 and y = (5 − i)·0.01. Row 0 is
                    // therefore the top edge at y = 0.05 and row 5 is the bottom at y = 0.
                    double x = j * 0.1 / xres; 
                    double y = (5-i) * 0.05 / yres;
                    // Row-major numbering gives node (i, j) the index i·11 + j, e.g. (2, 3) → 25.
                    // This covers 0 to 65 with no gaps, so the index can address COF and CON rows
                    // directly.
                    top = (i * (xres + 1))+j ;
                    NodeMatrix[i, j] = new Node(x, y,top);
                }
            }
        }

        internal static void setSystemofEquations()
        {
            for (int ax = 0; ax <= yres; ax++)
            {
                for (int bx = 0; bx <= xres; bx++)
                {
                    // The branch tests below compare ax and bx with the literals 0, 5 and 10,
                    // which equal the edges at yres and xres. They must change together with the
                    // grid size, or nodes fall into the wrong branch.
                    Node N = NodeMatrix[ax, bx];

                    // first 4 equations are only for corner nodes:-
                    
                    if (ax == 0 && bx == 0) // N1
                    {
                        int N1 = N.Topology;
                        int N2 = (NodeMatrix[ax, bx + 1]).Topology;
                        int N12 = (NodeMatrix[ax + 1, bx]).Topology;

                        // Corner row: the diagonal is −2(1 + 0.025) = −2.05, with weight 1 on each
                        // of its two neighbours. The right side here is −0.025 × 606 = −15.15.
                        COF[N1, N1] = -(2 * (1 + h * dx / k));
                        COF[N1, N12] = 1;
                        COF[N1, N2] = 1;

                        CON[N1, 0] = -((h * dx / k) * (588 + 18));
                    }

                    else if (ax == 0 && bx == 10) // N11
                    {
                        int N11 = N.Topology;
                        int N10 = (NodeMatrix[ax, bx - 1]).Topology;
                        int N22 = (NodeMatrix[ax + 1, bx]).Topology;

                        COF[N11, N11] = -(2 * (1 + h * dx / k));
                        COF[N11, N22] = 1;
                        COF[N11, N10] = 1;

                        CON[N11, 0] = -((h * dx / k) * (668 + 18));
                    }

                    else if (ax == 5 && bx == 0) // N51
                    {
                        int N51 = N.Topology;
                        int N52 = (NodeMatrix[ax, bx + 1]).Topology;
                        int N41 = (NodeMatrix[ax - 1, bx]).Topology;

                        COF[N51, N51] = -(2 * (1 + h * dx / k));
                        COF[N51, N41] = 1;
                        COF[N51, N52] = 1;

                        CON[N51, 0] = -((h * dx / k) * (618 + 18));
                    }

                    else if (ax == 5 && bx == 10) // N61
                    {
                        int N61 = N.Topology;
                        int N60 = (NodeMatrix[ax, bx - 1]).Topology;
                        int N51 = (NodeMatrix[ax - 1, bx]).Topology;

                        COF[N61, N61] = -(2 * (1 + h * dx / k));
                        COF[N61, N51] = 1;
                        COF[N61, N60] = 1;

                        CON[N61, 0] = -((h * dx / k) * (698 + 18));
                    }

                    // for the remaining surface nodes, denote top,bottom,left & right surface nodes
                    // as TSNs,BSNs,LSNs & RSNs.

                    else if (ax == 0 && bx != 0 && bx != 10) // N2-N10, TSNs
                    {
                        int Ni = N.Topology;
                        int Ni1 = (NodeMatrix[ax, bx - 1]).Topology;
                        int Ni2 = (NodeMatrix[ax, bx + 1]).Topology;
                        int Ni12 = (NodeMatrix[ax + 1, bx]).Topology;

                        // Edge row: the diagonal is −2(0.025 + 2) = −4.05, with weight 1 on the
                        // two neighbours along the edge and 2 on the inward neighbour Ni12. This
                        // is the standard finite-difference balance for a convective surface node,
                        // and the right side is −0.05 × 313 = −15.65.
                        COF[Ni, Ni] = -(2 * (h * dx / k + 2));
                        COF[Ni, Ni1] = 1;
                        COF[Ni, Ni2] = 1;
                        COF[Ni, Ni12] = 2;

                        CON[Ni, 0] = -(2 * h * dx / k) * 313;
                    }

                    else if (ax == 5 && bx != 0 && bx != 10) // BSNs
                    {
                        int Ni = N.Topology;
                        int Ni1 = (NodeMatrix[ax, bx - 1]).Topology;
                        int Ni2 = (NodeMatrix[ax, bx + 1]).Topology;
                        // The inward neighbour is the row above (ax − 1), because row 5 is the
                        // lowest.
                        int Ni12 = (NodeMatrix[ax - 1, bx]).Topology;

                        COF[Ni, Ni] = -(2 * (h * dx / k + 2));
                        COF[Ni, Ni1] = 1;
                        COF[Ni, Ni2] = 1;
                        COF[Ni, Ni12] = 2;

                        CON[Ni, 0] = -(2 * h * dx / k) * 343;
                    }

                    else if (bx == 0 && ax != 0 && ax != 5) // LSNs
                    {
                        int Ni = N.Topology;
                        // On the left edge the along-edge neighbours are the rows below and above.
                        // The inward one, with weight 2, is the column to the right.
                        int Ni1 = (NodeMatrix[ax + 1, bx]).Topology;
                        int Ni2 = (NodeMatrix[ax - 1, bx]).Topology;
                        int Ni12 = (NodeMatrix[ax, bx + 1]).Topology;

                        COF[Ni, Ni] = -(2 * (h * dx / k + 2));
                        COF[Ni, Ni1] = 1;
                        COF[Ni, Ni2] = 1;
                        COF[Ni, Ni12] = 2;

                        CON[Ni, 0] = -(2 * h * dx / k) * 293;
                    }

                    else if (bx == 10 && ax != 0 && ax != 5) // RSNs
                    {
                        int Ni = N.Topology;
                        int Ni1 = (NodeMatrix[ax + 1, bx]).Topology;
                        int Ni2 = (NodeMatrix[ax - 1, bx]).Topology;
                        // The inward neighbour here is the column to the left, bx − 1.
                        int Ni12 = (NodeMatrix[ax, bx - 1]).Topology;

                        COF[Ni, Ni] = -(2 * (h * dx / k + 2));
                        COF[Ni, Ni1] = 1;
                        COF[Ni, Ni2] = 1;
                        COF[Ni, Ni12] = 2;

                        CON[Ni, 0] = -(2 * h * dx / k) * 373;
                    }

                    // and the interior nodes
                    else
                    {
                        int Ni = N.Topology;
                        int Ni1 = (NodeMatrix[ax, bx + 1]).Topology ;
                        int Ni2 = (NodeMatrix[ax, bx - 1]).Topology ;
                        int Ni3 = (NodeMatrix[ax - 1, bx]).Topology ;
                        int Ni4 = (NodeMatrix[ax + 1, bx]).Topology;

                        // Five-point Laplace stencil: −4 on the node and 1 on each of its four
                        // neighbours. This branch writes no CON entry.
                        COF[Ni, Ni] = -4;
                        COF[Ni, Ni1] = 1;
                        COF[Ni, Ni2] = 1;
                        COF[Ni, Ni3] = 1;
                        COF[Ni, Ni4] = 1;
                    }
                }
            }
        }

        internal static void SolveForTemperatures()
        {
            // Solve system of equations.
            string path = "c:/temp.txt";
            string temperatureLine="";

            // Writing an empty line truncates the file, so each run starts fresh and the file
            // begins with one blank line.
            IoLib.textoverwrite(path, temperatureLine);
            // T holds one value per node in Topology order, so T[i, 0] is the node at row i / 11,
            // column i % 11.
            Matrix T = (COF.Inverse() * CON);
            // The literals 66 and 11 equal noofnodes and xres + 1.
            for (int i = 0; i < 66; i++)
            {
                double ans = T[i, 0];
                // Before index 11, 22 and so on is printed, the finished row is ended. For
                // example, at i = 11 the line holding nodes 0–10 goes to the file.
                if (i % 11 == 0 && i != 0)
                {
                    Console.WriteLine();
                    IoLib.textappend(path, temperatureLine);
                    temperatureLine = "";
                }
                // N2 gives two decimals with the current culture's group separators.
                Console.Write(ans.ToString("N2") + "  ");
                temperatureLine += (ans.ToString("N2") + "  ");
            }
            // The last row, nodes 55–65, has no following index to trigger it, so it is written
            // here.
            IoLib.textappend(path, temperatureLine);

        }
        internal static void SteadyConductionSolve()
        {
            MeshGeometry();

            setSystemofEquations();

            // And now solve for nodal temperatures.
            SolveForTemperatures();
        }
    }
}
