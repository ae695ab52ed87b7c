/*
 * Calibrates a four-sided angle correction by fitting polynomials to pairs of a known position and
 * the pixel where that position was seen. Samples go into the LP, LM, RP and RM lists through
 * AddValue, which turns millimetres into angles using the frame geometry that InitValue must set
 * first, or through AddValueAngle, which takes degrees. DoCalc, or DoCalcLeft and DoCalcRight,
 * maps each sample's pixel to an angle rad_x with a linear scale anchored at a reference pixel. It
 * then least-squares fits rad_y as a cubic in rad_x with no constant term, storing the a, b and c
 * coefficients. DoCalcLeft6 and DoCalcRight6 depend on those results and fit the cubic's residual
 * as a degree-six polynomial, giving the 6a to 6f coefficients. All results are public fields, and
 * the int methods return 0 on success and -1 when a mode is unknown or a reference sample is
 * missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace welmeTix
{
    /// <summary>
    /// Holds all sample lists, geometry and fitted coefficients as public mutable state, so a
    /// caller reads results straight from the fields after a calculation returns 0. One instance is
    /// meant to go through InitValue or AddValueAngle, then the sample adds, then the fits, in that
    /// order.
    /// </summary>
    class DistortionCalcHelp
    {
        /// <summary>
        /// Samples for the "LP" side. The elements are references to AngleDataStruct objects, so
        /// the calculation methods write pixel_img and rad_x back into the stored samples. Nothing
        /// in this class removes entries, so every later run fits every sample added so far.
        /// </summary>
        public List<DistortionCalcHelp.AngleDataStruct> LP = new List<DistortionCalcHelp.AngleDataStruct>();
        /// <summary>
        /// Samples for the "LM" side; DoCalc looks for the smallest rad_y here, because AddValue
        /// gives these samples negative angles on one side of the corner.
        /// </summary>
        public List<DistortionCalcHelp.AngleDataStruct> LM = new List<DistortionCalcHelp.AngleDataStruct>();
        /// <summary>
        /// Samples for the "RP" side; like LP, DoCalc looks for the largest rad_y here.
        /// </summary>
        public List<DistortionCalcHelp.AngleDataStruct> RP = new List<DistortionCalcHelp.AngleDataStruct>();
        /// <summary>
        /// Samples for the "RM" side; like LM, DoCalc looks for the smallest rad_y here.
        /// </summary>
        public List<DistortionCalcHelp.AngleDataStruct> RM = new List<DistortionCalcHelp.AngleDataStruct>();

        /// <summary>
        /// L and H are the outer width and height passed to InitValue; LL and HH are the same sizes
        /// less both margins on their axis, e.g. L = 400 with left and right margins of 10 gives LL
        /// = 380.
        /// </summary>
        public double L, H, LL, HH;

        /// <summary>
        /// The four basis lengths are the sides that AddValue's arctangents divide by, each being a
        /// frame size less one margin and HalfPuck.
        /// </summary>
        public double Puck23Basis_Left;
        public double Puck34Basis_Left;
        public double Puck21Basis_Right;
        public double Puck23Basis_Right;
        /// <summary>
        /// The corner lengths are the ad.mm values that DoCalc looks for, within ±0.1, to choose
        /// each side's mask pixel. Each one equals one of the basis lengths, and at that length
        /// AddValue yields rad_y = 0, so the mask pixel and the zero angle coincide.
        /// </summary>
        public double PuckCornerLength_LP;
        public double PuckCornerLength_LM;
        public double PuckCornerLength_RP;
        public double PuckCornerLength_RM;

        // left
        public double DL0;
        /// <summary>
        /// DR0, like DL0 above it, is the base angle that AddValue subtracts so that the corner
        /// sample of each side reads exactly zero radians.
        /// </summary>
        public double DR0;

        //left up
        public double D_DPP_LM;
        //left down
        public double D_DPP_LP;
        //right up
        public double D_DPP_RM;
        //right down
        public double D_DPP_RP;

        /// <summary>
        /// Half the puck size, subtracted from every basis and corner length in InitValue.
        /// </summary>
        public double HalfPuck;

        //Margin
        public double FrameMargin_L;
        /// <summary>
        /// The four frame margins, copied from InitValue's arguments and subtracted from each
        /// millimetre reading in AddValue.
        /// </summary>
        public double FrameMargin_R;
        public double FrameMargin_B;
        public double FrameMargin_T;

        //4 corner
        public double[] LPcm = new double[8];
        /// <summary>
        /// Normal-equation sums for the cubic fit of each side. Indexes 0 to 4 hold the sums of
        /// rad_x to the powers 6, 5, 4, 3 and 2, and indexes 5 to 7 hold the sums of rad_y times
        /// rad_x cubed, squared and to the first power.
        /// </summary>
        public double[] LMcm = new double[8];
        public double[] RPcm = new double[8];
        public double[] RMcm = new double[8];

        //4 mask
        public double LP_Mask;
        /// <summary>
        /// The pixel of the sample whose ad.mm matched the corner length in DoCalc; pixel offsets
        /// are measured from it.
        /// </summary>
        public double LM_Mask;
        public double RP_Mask;
        public double RM_Mask;


        /// <summary>
        /// Coefficients of rad_x cubed in each side's fitted cubic.
        /// </summary>
        public double LPa;
        public double LMa;
        public double RPa;
        public double RMa;

        /// <summary>
        /// Coefficients of rad_x squared in each side's fitted cubic.
        /// </summary>
        public double LPb;
        public double LMb;
        public double RPb;
        public double RMb;

        /// <summary>
        /// Coefficients of rad_x in each side's fitted cubic; the cubic has no constant term, so it
        /// always passes through (0, 0).
        /// </summary>
        public double LPc;
        public double LMc;
        public double RPc;
        public double RMc;

        /// <summary>
        /// Power sums for the sixth-degree residual fit: index k holds the sum of p_x to the power
        /// k for k from 2 to 12. Indexes 0 and 1 are zeroed but never added to.
        /// </summary>
        public double[] LP6cm = new double[13];
        public double[] LM6cm = new double[13];
        public double[] RP6cm = new double[13];
        public double[] RM6cm = new double[13];

        /// <summary>
        /// Index k holds the sum of the residual p_y times p_x to the power k, for k from 1 to 6;
        /// index 0 is zeroed but never added to.
        /// </summary>
        public double[] LP6cmy = new double[7];
        public double[] LM6cmy = new double[7];
        public double[] RP6cmy = new double[7];
        public double[] RM6cmy = new double[7];

        /// <summary>
        /// The 6a to 6f coefficients of each side multiply p_x to the powers 6, 5, 4, 3, 2 and 1 in
        /// that order, so the residual polynomial also has no constant term.
        /// </summary>
        public double LP6a;
        public double LM6a;
        public double RP6a;
        public double RM6a;

        public double LP6b;
        public double LM6b;
        public double RP6b;
        public double RM6b;

        public double LP6c;
        public double LM6c;
        public double RP6c;
        public double RM6c;

        public double LP6d;
        public double LM6d;
        public double RP6d;
        public double RM6d;

        public double LP6e;
        public double LM6e;
        public double RP6e;
        public double RM6e;

        public double LP6f;
        public double LM6f;
        public double RP6f;
        public double RM6f;


        /// <summary>
        /// The 6×6 normal matrix of the last sixth-degree fit per side, kept after the method
        /// returns so a caller can inspect it.
        /// </summary>
        public double[,] LPDataX = new double[6, 6];
        public double[,] LMDataX = new double[6, 6];
        public double[,] RPDataX = new double[6, 6];
        public double[,] RMDataX = new double[6, 6];

        /// <summary>
        /// The right-hand-side column of the last sixth-degree fit per side, one row per power from
        /// 6 down to 1.
        /// </summary>
        public double[,] LPDataY = new double[6, 1];
        public double[,] LMDataY = new double[6, 1];
        public double[,] RPDataY = new double[6, 1];
        public double[,] RMDataY = new double[6, 1];


        /// <summary>
        /// Sets the frame geometry that AddValue needs and must run before any AddValue call. It
        /// derives the basis lengths, corner lengths and base angles from the sizes, margins and
        /// half puck size. It does not touch the sample lists or earlier results.
        /// </summary>
        public void InitValue(double iL, double iH, 
                            double iFrameMargin_L, double iFrameMargin_R, double iFrameMargin_B, double iFrameMargin_T,
                            double iFrameMargin_HalfPuck)
        {
            L = iL;
            H = iH;

            FrameMargin_L = iFrameMargin_L;
            FrameMargin_R = iFrameMargin_R;
            FrameMargin_B = iFrameMargin_B;
            FrameMargin_T = iFrameMargin_T;

            // With L = 400, H = 300 and all margins 10, LL = 380 and HH = 280.
            LL = iL - FrameMargin_L - FrameMargin_R;
            HH = iH - FrameMargin_B - FrameMargin_T;

            HalfPuck = iFrameMargin_HalfPuck;

            // With L = 400, H = 300, margins 10 and HalfPuck 5: Puck34Basis_Left = 385 and
            // Puck23Basis_Left = 285.
            Puck34Basis_Left = L - FrameMargin_L - HalfPuck;
            Puck23Basis_Left = H - FrameMargin_T - HalfPuck;

            Puck21Basis_Right = L - FrameMargin_R - HalfPuck;
            Puck23Basis_Right = H - FrameMargin_T - HalfPuck;

            // Each corner length repeats a basis length: LP with Puck34Basis_Left, LM with
            // Puck23Basis_Left, RP with Puck23Basis_Right and RM with Puck21Basis_Right. This
            // makes AddValue's angle zero at the corner.
            PuckCornerLength_LP = L - FrameMargin_L - HalfPuck;
            PuckCornerLength_LM = H - FrameMargin_T - HalfPuck;
            PuckCornerLength_RP = H - FrameMargin_T - HalfPuck;
            PuckCornerLength_RM = L - FrameMargin_R - HalfPuck;

            // DL0 is atan(Puck23Basis_Left / Puck34Basis_Left) and DR0 is atan(Puck21Basis_Right /
            // Puck23Basis_Right). With the numbers above, DL0 = atan(285 / 385) ≈ 0.637 rad. If a
            // denominator is zero, the double division gives infinity and the atan gives π/2
            // instead of throwing.
            DL0 = Math.Atan((H - HalfPuck - FrameMargin_T) / (L - HalfPuck - FrameMargin_L));
            DR0 = Math.Atan((L - HalfPuck - FrameMargin_R) / (H - HalfPuck - FrameMargin_T));
        }


        /// <summary>
        /// Turns a millimetre reading on one side into a signed angle from that side's corner and
        /// appends the sample to the matching list. It returns 0, or -1 for an unknown mode. It
        /// needs InitValue first, because every case reads the margins, basis lengths and base
        /// angles.
        /// </summary>
        public int AddValue(string mode, double mm, double pixel)
        {
            AngleDataStruct ad = new AngleDataStruct();
            ad.pixel = pixel;

            switch (mode)
            {
                // LP measures from the left margin. Using atan(x) = π/2 − atan(1/x), when ad.mm
                // equals Puck34Basis_Left the angle is π/2 − (π/2 − DL0) − DL0 = 0, and shorter
                // ad.mm values give positive angles, which is why DoCalc takes the maximum here.
                case "LP":
                    ad.mm = mm - FrameMargin_L;
                    ad.rad_y = (Math.PI / 2) - Math.Atan(ad.mm / Puck23Basis_Left) - DL0;
                    LP.Add(ad);
                    break;
                // LM measures down from the top margin; when ad.mm equals Puck23Basis_Left,
                // atan(ad.mm / Puck34Basis_Left) equals DL0 and the angle is 0, and smaller ad.mm
                // values give negative angles.
                case "LM":
                    ad.mm = H - mm - FrameMargin_T;
                    ad.rad_y = Math.Atan((ad.mm) / Puck34Basis_Left) - DL0;
                    LM.Add(ad);
                    break;
                // RP measures down from the top margin against Puck21Basis_Right; when ad.mm
                // equals Puck23Basis_Right, the angle is π/2 − (π/2 − DR0) − DR0 = 0.
                case "RP":
                    ad.mm = H - mm - FrameMargin_T;
                    ad.rad_y = (Math.PI / 2) - Math.Atan((ad.mm) / Puck21Basis_Right) - DR0;
                    RP.Add(ad);
                    break;
                // RM measures from the right margin; when ad.mm equals Puck21Basis_Right,
                // atan(ad.mm / Puck23Basis_Right) equals DR0 and the angle is 0.
                case "RM":
                    ad.mm = L - mm - FrameMargin_R;
                    ad.rad_y = Math.Atan((ad.mm) / Puck23Basis_Right) - DR0;
                    RM.Add(ad);
                    break;
                default:
                    // An unknown mode returns before any list is touched, so the sample is
                    // dropped.
                    return -1;
            }
            return 0;
        }


        /// <summary>
        /// Runs the millimetre-based calibration on all four sides in the order LP, LM, RP, RM,
        /// then solves each side's cubic fit. Any side without a corner sample makes it return -1
        /// at once. Sides already handled keep their new sums, later sides keep their old ones, and
        /// no coefficient is recomputed.
        /// </summary>
        public int DoCalc()
        {
            int i;
            double max, PPMAX, min, PPMIN, diff;
            bool maskFound;

            {
                // max starts far below any arctangent result, so the first sample always replaces
                // it; PPMAX is only a placeholder until then. An empty list leaves maskFound false
                // and returns -1.
                max = -999;
                PPMAX = 1000;
                maskFound = false;
                for (i = 0; i < LP.Count; i++)
                {
                    {
                        // A sample counts as the corner when its ad.mm is within 0.1 of the corner
                        // length. If several match, the last one in list order sets LP_Mask.
                        diff = LP[i].mm - PuckCornerLength_LP;
                        if (diff > -0.1 && diff < 0.1)
                        {
                            LP_Mask = LP[i].pixel;
                            maskFound = true;
                        }
                    }
                    // The strict > keeps the first sample when rad_y values tie; PPMAX becomes the
                    // pixel of the largest angle.
                    if (LP[i].rad_y > max)
                    {
                        max = LP[i].rad_y;
                        PPMAX = LP[i].pixel;
                    }
                }
                if (maskFound)
                {
                    // Radians per pixel are chosen so that the largest-angle sample maps exactly
                    // onto its own rad_y. For example, with mask pixel 500 and a maximum of 0.3
                    // rad at pixel 800, D_DPP_LP = 0.3 / 300 = 0.001, and a sample at pixel 650
                    // gets rad_x = 0.15. If that sample is the mask sample itself, the division
                    // gives infinity or NaN.
                    D_DPP_LP = max / (PPMAX - LP_Mask);
                    // The sums are cleared because they are fields, so without this step a second
                    // run would add onto the previous totals.
                    for (i = 0; i < 8; i++)
                        LPcm[i] = 0;
                    for (i = 0; i < (LP.Count); i++)
                    {
                        // These writes change the stored sample objects, and DoCalcLeft6 or
                        // DoCalcRight6 later reads these rad_x values.
                        LP[i].pixel_img = LP[i].pixel - LP_Mask;
                        LP[i].rad_x = LP[i].pixel_img * D_DPP_LP;
                        // These are the least-squares normal equations for rad_y ≈ a·x³ + b·x² +
                        // c·x with x = rad_x. The matrix rows are (cm0, cm1, cm2), (cm1, cm2, cm3)
                        // and (cm2, cm3, cm4), and the right-hand side is (cm5, cm6, cm7).
                        LPcm[0] = LPcm[0] + Math.Pow(LP[i].rad_x, 6.0);
                        LPcm[1] = LPcm[1] + Math.Pow(LP[i].rad_x, 5.0);
                        LPcm[2] = LPcm[2] + Math.Pow(LP[i].rad_x, 4.0);
                        LPcm[3] = LPcm[3] + Math.Pow(LP[i].rad_x, 3.0);
                        LPcm[4] = LPcm[4] + Math.Pow(LP[i].rad_x, 2.0);
                        LPcm[5] = LPcm[5] + LP[i].rad_y * Math.Pow(LP[i].rad_x, 3.0);
                        LPcm[6] = LPcm[6] + LP[i].rad_y * Math.Pow(LP[i].rad_x, 2.0);
                        LPcm[7] = LPcm[7] + LP[i].rad_y * LP[i].rad_x;
                    }
                }
                else
                {
                    // Returning here leaves LM, RP and RM untouched and keeps every a, b and c
                    // coefficient from before.
                    return -1;
                }
            }

            {
                // LM mirrors LP but searches for the most negative angle. min starts far above any
                // arctangent result, and PPMIN is a placeholder until the first sample replaces
                // it.
                min = 999;
                PPMIN = 100;
                maskFound = false;

                for (i = 0; i < LM.Count; i++)
                {
                    {
                        // Same ±0.1 corner match as LP, against PuckCornerLength_LM; the last
                        // match wins.
                        diff = LM[i].mm - PuckCornerLength_LM;
                        if (diff > -0.1 && diff < 0.1)
                        {
                            LM_Mask = LM[i].pixel;
                            maskFound = true;
                        }
                    }
                    if (LM[i].rad_y < min)
                    {
                        min = LM[i].rad_y;
                        PPMIN = LM[i].pixel;
                    }
                }
                if (maskFound)
                {
                    // Negating min and reversing the pixel difference keeps the scale positive.
                    // For example, a mask at pixel 500 and a minimum of −0.2 rad at pixel 300 give
                    // D_DPP_LM = 0.2 / 200 = 0.001, and pixel 300 maps back to rad_x = −0.2.
                    D_DPP_LM = (-min) / (LM_Mask - PPMIN);
                    for (i = 0; i < 8; i++)
                        LMcm[i] = 0;
                    for (i = 0; i < (LM.Count); i++)
                    {
                        // Pixels left of the mask give negative rad_x, matching the negative
                        // angles on this side.
                        LM[i].pixel_img = LM[i].pixel - LM_Mask;
                        LM[i].rad_x = LM[i].pixel_img * D_DPP_LM;

                        LMcm[0] = LMcm[0] + Math.Pow(LM[i].rad_x, 6.0);
                        LMcm[1] = LMcm[1] + Math.Pow(LM[i].rad_x, 5.0);
                        LMcm[2] = LMcm[2] + Math.Pow(LM[i].rad_x, 4.0);
                        LMcm[3] = LMcm[3] + Math.Pow(LM[i].rad_x, 3.0);
                        LMcm[4] = LMcm[4] + Math.Pow(LM[i].rad_x, 2.0);
                        LMcm[5] = LMcm[5] + LM[i].rad_y * Math.Pow(LM[i].rad_x, 3.0);
                        LMcm[6] = LMcm[6] + LM[i].rad_y * Math.Pow(LM[i].rad_x, 2.0);
                        LMcm[7] = LMcm[7] + LM[i].rad_y * LM[i].rad_x;
                    }
                }
                else
                {
                    return -1;
                }
            }

            {
                // RP repeats the LP steps, using its own corner length and the maximum angle.
                max = -999;
                PPMAX = 1000;
                maskFound = false;
                for (i = 0; i < RP.Count; i++)
                {
                    {
                        diff = RP[i].mm - PuckCornerLength_RP;
                        if (diff > -0.1 && diff < 0.1)
                        {
                            RP_Mask = RP[i].pixel;
                            maskFound = true;
                        }
                    }
                    if (RP[i].rad_y > max)
                    {
                        max = RP[i].rad_y;
                        PPMAX = RP[i].pixel;
                    }
                }
                if (maskFound)
                {
                    // The same maximum-angle anchoring as D_DPP_LP, applied to the RP samples.
                    D_DPP_RP = max / (PPMAX - RP_Mask);
                    for (i = 0; i < 8; i++)
                        RPcm[i] = 0;
                    for (i = 0; i < (RP.Count); i++)
                    {
                        RP[i].pixel_img = RP[i].pixel - RP_Mask;
                        RP[i].rad_x = RP[i].pixel_img * D_DPP_RP;

                        RPcm[0] = RPcm[0] + Math.Pow(RP[i].rad_x, 6.0);
                        RPcm[1] = RPcm[1] + Math.Pow(RP[i].rad_x, 5.0);
                        RPcm[2] = RPcm[2] + Math.Pow(RP[i].rad_x, 4.0);
                        RPcm[3] = RPcm[3] + Math.Pow(RP[i].rad_x, 3.0);
                        RPcm[4] = RPcm[4] + Math.Pow(RP[i].rad_x, 2.0);
                        RPcm[5] = RPcm[5] + RP[i].rad_y * Math.Pow(RP[i].rad_x, 3.0);
                        RPcm[6] = RPcm[6] + RP[i].rad_y * Math.Pow(RP[i].rad_x, 2.0);
                        RPcm[7] = RPcm[7] + RP[i].rad_y * RP[i].rad_x;
                    }
                }
                else
                {
                    return -1;
                }
            }

            {
                // RM repeats the LM steps, using its own corner length and the minimum angle.
                min = 999;
                PPMIN = 100;
                maskFound = false;

                for (i = 0; i < RM.Count; i++)
                {
                    {
                        diff = RM[i].mm - PuckCornerLength_RM;
                        if (diff > -0.1 && diff < 0.1)
                        {
                            RM_Mask = RM[i].pixel;
                            maskFound = true;
                        }
                    }
                    if (RM[i].rad_y < min)
                    {
                        min = RM[i].rad_y;
                        PPMIN = RM[i].pixel;
                    }
                }
                if (maskFound)
                {
                    // The same minimum-angle anchoring as D_DPP_LM, applied to the RM samples.
                    D_DPP_RM = (-min) / (RM_Mask - PPMIN);
                    for (i = 0; i < 8; i++)
                        RMcm[i] = 0;
                    for (i = 0; i < (RM.Count); i++)
                    {
                        // Offsets are measured from RM_Mask, so the corner sample gets rad_x = 0,
                        // matching its rad_y of 0.
                        RM[i].pixel_img = RM[i].pixel - RM_Mask;
                        RM[i].rad_x = RM[i].pixel_img * D_DPP_RM;

                        RMcm[0] = RMcm[0] + Math.Pow(RM[i].rad_x, 6.0);
                        RMcm[1] = RMcm[1] + Math.Pow(RM[i].rad_x, 5.0);
                        RMcm[2] = RMcm[2] + Math.Pow(RM[i].rad_x, 4.0);
                        RMcm[3] = RMcm[3] + Math.Pow(RM[i].rad_x, 3.0);
                        RMcm[4] = RMcm[4] + Math.Pow(RM[i].rad_x, 2.0);
                        RMcm[5] = RMcm[5] + RM[i].rad_y * Math.Pow(RM[i].rad_x, 3.0);
                        RMcm[6] = RMcm[6] + RM[i].rad_y * Math.Pow(RM[i].rad_x, 2.0);
                        RMcm[7] = RMcm[7] + RM[i].rad_y * RM[i].rad_x;
                    }
                }
                else
                {
                    return -1;
                }
            }

            //---------------LP
            LPa = (LPcm[5] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * ((-LPcm[6]) * LPcm[4] + LPcm[3] * LPcm[7]) + LPcm[2] * (LPcm[6] * LPcm[3] - LPcm[2] * LPcm[7])) / (LPcm[0] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * ((-LPcm[1]) * LPcm[4] + LPcm[3] * LPcm[2]) + LPcm[2] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2]));
            //---------------LM
            LMa = (LMcm[5] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * ((-LMcm[6]) * LMcm[4] + LMcm[3] * LMcm[7]) + LMcm[2] * (LMcm[6] * LMcm[3] - LMcm[2] * LMcm[7])) / (LMcm[0] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * ((-LMcm[1]) * LMcm[4] + LMcm[3] * LMcm[2]) + LMcm[2] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2]));
            //---------------RP
            RPa = (RPcm[5] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * ((-RPcm[6]) * RPcm[4] + RPcm[3] * RPcm[7]) + RPcm[2] * (RPcm[6] * RPcm[3] - RPcm[2] * RPcm[7])) / (RPcm[0] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * ((-RPcm[1]) * RPcm[4] + RPcm[3] * RPcm[2]) + RPcm[2] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2]));
            //---------------RM
            RMa = (RMcm[5] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * ((-RMcm[6]) * RMcm[4] + RMcm[3] * RMcm[7]) + RMcm[2] * (RMcm[6] * RMcm[3] - RMcm[2] * RMcm[7])) / (RMcm[0] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * ((-RMcm[1]) * RMcm[4] + RMcm[3] * RMcm[2]) + RMcm[2] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2]));
            //---------------LP
            LPb = (LPcm[0] * (LPcm[6] * LPcm[4] - LPcm[3] * LPcm[7]) + LPcm[5] * ((-LPcm[1]) * LPcm[4] + LPcm[3] * LPcm[2]) + LPcm[2] * (LPcm[1] * LPcm[7] - LPcm[6] * LPcm[2])) / (LPcm[0] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * ((-LPcm[1]) * LPcm[4] + LPcm[3] * LPcm[2]) + LPcm[2] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2]));
            //---------------LM
            LMb = (LMcm[0] * (LMcm[6] * LMcm[4] - LMcm[3] * LMcm[7]) + LMcm[5] * ((-LMcm[1]) * LMcm[4] + LMcm[3] * LMcm[2]) + LMcm[2] * (LMcm[1] * LMcm[7] - LMcm[6] * LMcm[2])) / (LMcm[0] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * ((-LMcm[1]) * LMcm[4] + LMcm[3] * LMcm[2]) + LMcm[2] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2]));
            //---------------RP
            RPb = (RPcm[0] * (RPcm[6] * RPcm[4] - RPcm[3] * RPcm[7]) + RPcm[5] * ((-RPcm[1]) * RPcm[4] + RPcm[3] * RPcm[2]) + RPcm[2] * (RPcm[1] * RPcm[7] - RPcm[6] * RPcm[2])) / (RPcm[0] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * ((-RPcm[1]) * RPcm[4] + RPcm[3] * RPcm[2]) + RPcm[2] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2]));
            //---------------RM
            RMb = (RMcm[0] * (RMcm[6] * RMcm[4] - RMcm[3] * RMcm[7]) + RMcm[5] * ((-RMcm[1]) * RMcm[4] + RMcm[3] * RMcm[2]) + RMcm[2] * (RMcm[1] * RMcm[7] - RMcm[6] * RMcm[2])) / (RMcm[0] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * ((-RMcm[1]) * RMcm[4] + RMcm[3] * RMcm[2]) + RMcm[2] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2]));
            //---------------LP
            LPc = (LPcm[0] * (LPcm[2] * LPcm[7] - LPcm[6] * LPcm[3]) + LPcm[1] * ((-LPcm[1]) * LPcm[7] + LPcm[6] * LPcm[2]) + LPcm[5] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2])) / (LPcm[0] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * ((-LPcm[1]) * LPcm[4] + LPcm[3] * LPcm[2]) + LPcm[2] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2]));
            //---------------LM
            LMc = (LMcm[0] * (LMcm[2] * LMcm[7] - LMcm[6] * LMcm[3]) + LMcm[1] * ((-LMcm[1]) * LMcm[7] + LMcm[6] * LMcm[2]) + LMcm[5] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2])) / (LMcm[0] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * ((-LMcm[1]) * LMcm[4] + LMcm[3] * LMcm[2]) + LMcm[2] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2]));
            //---------------RP
            RPc = (RPcm[0] * (RPcm[2] * RPcm[7] - RPcm[6] * RPcm[3]) + RPcm[1] * ((-RPcm[1]) * RPcm[7] + RPcm[6] * RPcm[2]) + RPcm[5] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2])) / (RPcm[0] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * ((-RPcm[1]) * RPcm[4] + RPcm[3] * RPcm[2]) + RPcm[2] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2]));
            //---------------RM
            RMc = (RMcm[0] * (RMcm[2] * RMcm[7] - RMcm[6] * RMcm[3]) + RMcm[1] * ((-RMcm[1]) * RMcm[7] + RMcm[6] * RMcm[2]) + RMcm[5] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2])) / (RMcm[0] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * ((-RMcm[1]) * RMcm[4] + RMcm[3] * RMcm[2]) + RMcm[2] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2]));
            // The twelve assignments above solve each side's 3×3 normal equations by Cramer's
            // rule. Each shares one denominator, the determinant of the sum matrix, and each
            // numerator replaces one column with (cm5, cm6, cm7). A zero determinant, for example
            // with fewer than three distinct rad_x values, gives infinities or NaN rather than an
            // exception.
            return 0;
        }





        /// <summary>
        /// Stores a sample whose known position is already an angle in degrees. The mode picks the
        /// list, and an unknown mode returns -1 without storing anything. It needs no InitValue,
        /// and it feeds DoCalcLeft and DoCalcRight rather than DoCalc.
        /// </summary>
        public int AddValueAngle(string mode, double mm, double pixel)
        {
            AngleDataStruct ad = new AngleDataStruct();
            ad.pixel = pixel;
            ad.mm = mm;
            // rad_y holds the angle in radians, while mm keeps the raw degrees so that DoCalcLeft
            // and DoCalcRight can find the 0, 45 and −45 samples by exact comparison.
            ad.rad_y = this.DegreeToRadian(mm);

            switch (mode)
            {
                case "LP":
                    LP.Add(ad);
                    break;
                case "LM":
                    LM.Add(ad);
                    break;
                case "RP":
                    RP.Add(ad);
                    break;
                case "RM":
                    RM.Add(ad);
                    break;
                default:
                    return -1;
            }
            return 0;
        }

        /// <summary>
        /// Runs the degree-based calibration for LP and LM only, then recomputes LPa to LMc. The
        /// right-side coefficients keep whatever values they had before. LP must contain samples at
        /// exactly 0° and 45°, and LM samples at 0° and −45°, or it returns -1.
        /// </summary>
        public int DoCalcLeft()
        {
            int i;
            double p_0, p_45, p_m45;

            {
                bool maskFound = false;
                // The reference pixels are reset per side, so LM's search cannot reuse LP's
                // values.
                p_0 = 0; p_45 = 0; p_m45 = 0;

                for (i = 0; i < LP.Count; i++)
                {
                    // The matches are exact double comparisons on the stored degrees, and a later
                    // duplicate overwrites an earlier one. Because 0 means "not found", a
                    // reference seen at pixel 0 counts as missing.
                    if (LP[i].mm == 0) p_0 = LP[i].pixel;
                    if (LP[i].mm == -45) p_m45 = LP[i].pixel;
                    if (LP[i].mm == 45) p_45 = LP[i].pixel;
                    
                    // Once both references are set, the flag stays true for the rest of the loop,
                    // so checking inside the loop gives the same result as checking after it.
                    if ((p_0 != 0) && (p_45 != 0))
                    {
                        maskFound = true;
                    }
                }
                if (maskFound)
                {
                    // The scale makes the 45° sample land exactly on π/4. For example, p_0 = 500
                    // and p_45 = 900 give D_DPP_LP = 0.7854 / 400 ≈ 0.00196 rad per pixel, and
                    // pixel 700 gets rad_x ≈ 0.393, which is 22.5°.
                    D_DPP_LP = this.DegreeToRadian(45) / (p_45 - p_0);
                    for (i = 0; i < 8; i++)
                        LPcm[i] = 0;
                    for (i = 0; i < (LP.Count); i++)
                    {
                        // The zero-degree pixel is the origin here, playing the role that LP_Mask
                        // plays in DoCalc; LP_Mask itself is not changed.
                        LP[i].pixel_img = LP[i].pixel - p_0;
                        LP[i].rad_x = LP[i].pixel_img * D_DPP_LP;
                        LPcm[0] = LPcm[0] + Math.Pow(LP[i].rad_x, 6.0);
                        LPcm[1] = LPcm[1] + Math.Pow(LP[i].rad_x, 5.0);
                        LPcm[2] = LPcm[2] + Math.Pow(LP[i].rad_x, 4.0);
                        LPcm[3] = LPcm[3] + Math.Pow(LP[i].rad_x, 3.0);
                        LPcm[4] = LPcm[4] + Math.Pow(LP[i].rad_x, 2.0);
                        LPcm[5] = LPcm[5] + LP[i].rad_y * Math.Pow(LP[i].rad_x, 3.0);
                        LPcm[6] = LPcm[6] + LP[i].rad_y * Math.Pow(LP[i].rad_x, 2.0);
                        LPcm[7] = LPcm[7] + LP[i].rad_y * LP[i].rad_x;
                    }
                }
                else
                {
                    // Returning before the LM block leaves LM's sums and every coefficient
                    // unchanged.
                    return -1;
                }
            }





            {
                // LM is anchored on 0° and −45° instead of +45°.
                bool maskFound = false;
                p_0 = 0; p_45 = 0; p_m45 = 0;

                for (i = 0; i < LM.Count; i++)
                {
                    if (LM[i].mm == 0) p_0 = LM[i].pixel;
                    if (LM[i].mm == -45) p_m45 = LM[i].pixel;
                    if (LM[i].mm == 45) p_45 = LM[i].pixel;

                    if ((p_0 != 0) && (p_m45 != 0))
                    {
                        maskFound = true;
                    }
                }
                if (maskFound)
                {
                    // For example, p_0 = 500 and p_m45 = 100 give D_DPP_LM = 0.7854 / 400. Pixel
                    // 100 then maps to rad_x = −400 × 0.00196 ≈ −0.785, which is −45°.
                    D_DPP_LM = this.DegreeToRadian(45) / (p_0 - p_m45);
                    for (i = 0; i < 8; i++)
                        LMcm[i] = 0;
                    for (i = 0; i < (LM.Count); i++)
                    {
                        LM[i].pixel_img = LM[i].pixel - p_0;
                        LM[i].rad_x = LM[i].pixel_img * D_DPP_LM;

                        LMcm[0] = LMcm[0] + Math.Pow(LM[i].rad_x, 6.0);
                        LMcm[1] = LMcm[1] + Math.Pow(LM[i].rad_x, 5.0);
                        LMcm[2] = LMcm[2] + Math.Pow(LM[i].rad_x, 4.0);
                        LMcm[3] = LMcm[3] + Math.Pow(LM[i].rad_x, 3.0);
                        LMcm[4] = LMcm[4] + Math.Pow(LM[i].rad_x, 2.0);
                        LMcm[5] = LMcm[5] + LM[i].rad_y * Math.Pow(LM[i].rad_x, 3.0);
                        LMcm[6] = LMcm[6] + LM[i].rad_y * Math.Pow(LM[i].rad_x, 2.0);
                        LMcm[7] = LMcm[7] + LM[i].rad_y * LM[i].rad_x;
                    }
                }
                else
                {
                    return -1;
                }
            }

            //---------------LP
            LPa = (LPcm[5] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * ((-LPcm[6]) * LPcm[4] + LPcm[3] * LPcm[7]) + LPcm[2] * (LPcm[6] * LPcm[3] - LPcm[2] * LPcm[7])) / (LPcm[0] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * ((-LPcm[1]) * LPcm[4] + LPcm[3] * LPcm[2]) + LPcm[2] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2]));
            //---------------LM
            LMa = (LMcm[5] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * ((-LMcm[6]) * LMcm[4] + LMcm[3] * LMcm[7]) + LMcm[2] * (LMcm[6] * LMcm[3] - LMcm[2] * LMcm[7])) / (LMcm[0] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * ((-LMcm[1]) * LMcm[4] + LMcm[3] * LMcm[2]) + LMcm[2] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2]));
            //---------------LP
            LPb = (LPcm[0] * (LPcm[6] * LPcm[4] - LPcm[3] * LPcm[7]) + LPcm[5] * ((-LPcm[1]) * LPcm[4] + LPcm[3] * LPcm[2]) + LPcm[2] * (LPcm[1] * LPcm[7] - LPcm[6] * LPcm[2])) / (LPcm[0] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * ((-LPcm[1]) * LPcm[4] + LPcm[3] * LPcm[2]) + LPcm[2] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2]));
            //---------------LM
            LMb = (LMcm[0] * (LMcm[6] * LMcm[4] - LMcm[3] * LMcm[7]) + LMcm[5] * ((-LMcm[1]) * LMcm[4] + LMcm[3] * LMcm[2]) + LMcm[2] * (LMcm[1] * LMcm[7] - LMcm[6] * LMcm[2])) / (LMcm[0] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * ((-LMcm[1]) * LMcm[4] + LMcm[3] * LMcm[2]) + LMcm[2] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2]));
            //---------------LP
            LPc = (LPcm[0] * (LPcm[2] * LPcm[7] - LPcm[6] * LPcm[3]) + LPcm[1] * ((-LPcm[1]) * LPcm[7] + LPcm[6] * LPcm[2]) + LPcm[5] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2])) / (LPcm[0] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * ((-LPcm[1]) * LPcm[4] + LPcm[3] * LPcm[2]) + LPcm[2] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2]));
            //---------------LM
            LMc = (LMcm[0] * (LMcm[2] * LMcm[7] - LMcm[6] * LMcm[3]) + LMcm[1] * ((-LMcm[1]) * LMcm[7] + LMcm[6] * LMcm[2]) + LMcm[5] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2])) / (LMcm[0] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * ((-LMcm[1]) * LMcm[4] + LMcm[3] * LMcm[2]) + LMcm[2] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2]));

            // The six assignments above are the same Cramer's-rule solutions as in DoCalc, limited
            // to the two left sides.
            return 0;
        }



        /// <summary>
        /// Fits a second, sixth-degree correction for LP and then LM, using the cubic coefficients
        /// and the rad_x values stored in the samples. DoCalcLeft or DoCalc must have succeeded
        /// first, because samples added afterwards still hold rad_x = 0 and would all fall at p_x =
        /// 0. It returns -1 if a side lacks its degree references.
        /// </summary>
        public int DoCalcLeft6()
        {
            int i;
            double p_0 = 0, p_45 = 0, p_m45 = 0, p_x, p_y;

            {
                bool maskFound = false;
                // The reference search serves only as the gate for the fit below; the scale and
                // rad_x come from the earlier DoCalcLeft run.
                p_0 = 0; p_45 = 0; p_m45 = 0;

                for (i = 0; i < LP.Count; i++)
                {
                    if (LP[i].mm == 0) p_0 = LP[i].pixel;
                    if (LP[i].mm == -45) p_m45 = LP[i].pixel;
                    if (LP[i].mm == 45) p_45 = LP[i].pixel;

                    if ((p_0 != 0) && (p_45 != 0))
                    {
                        maskFound = true;
                    }
                }
                if (maskFound)
                {
                    // All power and cross sums are cleared before they are added to, because they
                    // are fields.
                    for (i = 0; i < 13; i++)
                        LP6cm[i] = 0;
                    for (i = 0; i < 7; i++)
                        LP6cmy[i] = 0;

                    for (i = 0; i < (LP.Count); i++)
                    {
                        // p_x is the cubic's prediction at the sample's rad_x, and p_y is what the
                        // cubic misses. The new fit models p_y as a polynomial in p_x, not in
                        // rad_x.
                        p_x = LPa * Math.Pow(LP[i].rad_x, 3.0) + LPb * Math.Pow(LP[i].rad_x, 2.0) + LPc * Math.Pow(LP[i].rad_x, 1.0);
                        p_y = LP[i].rad_y - p_x;

                        // These are the power sums for the 6×6 normal equations of p_y ≈ 6a·p_x⁶ +
                        // … + 6f·p_x. Powers 2 to 12 cover every product of two basis powers from
                        // 1 to 6.
                        LP6cm[12] = LP6cm[12] + Math.Pow(p_x, 12.0);
                        LP6cm[11] = LP6cm[11] + Math.Pow(p_x, 11.0);
                        LP6cm[10] = LP6cm[10] + Math.Pow(p_x, 10.0);
                        LP6cm[9] = LP6cm[9] + Math.Pow(p_x, 9.0);
                        LP6cm[8] = LP6cm[8] + Math.Pow(p_x, 8.0);
                        LP6cm[7] = LP6cm[7] + Math.Pow(p_x, 7.0);
                        LP6cm[6] = LP6cm[6] + Math.Pow(p_x, 6.0);
                        LP6cm[5] = LP6cm[5] + Math.Pow(p_x, 5.0);
                        LP6cm[4] = LP6cm[4] + Math.Pow(p_x, 4.0);
                        LP6cm[3] = LP6cm[3] + Math.Pow(p_x, 3.0);
                        LP6cm[2] = LP6cm[2] + Math.Pow(p_x, 2.0);
                        
                        // Each right-hand-side entry multiplies the residual by one basis power,
                        // from p_x⁶ down to p_x.
                        LP6cmy[6] = LP6cmy[6] + p_y * Math.Pow(p_x, 6.0);
                        LP6cmy[5] = LP6cmy[5] + p_y * Math.Pow(p_x, 5.0);
                        LP6cmy[4] = LP6cmy[4] + p_y * Math.Pow(p_x, 4.0);
                        LP6cmy[3] = LP6cmy[3] + p_y * Math.Pow(p_x, 3.0);
                        LP6cmy[2] = LP6cmy[2] + p_y * Math.Pow(p_x, 2.0);
                        LP6cmy[1] = LP6cmy[1] + p_y * Math.Pow(p_x, 1.0);
                    }



                    // These are six copies of the normal matrix; each one gets one column swapped
                    // for the right-hand side, ready for Cramer's rule.
                    double[,] TempMat_0 = new double[6, 6];
                    double[,] TempMat_a = new double[6, 6];
                    double[,] TempMat_b = new double[6, 6];
                    double[,] TempMat_c = new double[6, 6];
                    double[,] TempMat_d = new double[6, 6];
                    double[,] TempMat_e = new double[6, 6];

                    for (i = 0; i < 6; i++)
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            // The entry at row i and column j is the sum of p_x to the power 12 −
                            // i − j. For example, (0, 0) uses power 12 and (5, 5) uses power 2, so
                            // each anti-diagonal shares one sum.
                            LPDataX[i, j] = LP6cm[12 - i - j];
                            TempMat_0[i, j] = LP6cm[12 - i - j];
                            TempMat_a[i, j] = LP6cm[12 - i - j];
                            TempMat_b[i, j] = LP6cm[12 - i - j];
                            TempMat_c[i, j] = LP6cm[12 - i - j];
                            TempMat_d[i, j] = LP6cm[12 - i - j];
                            TempMat_e[i, j] = LP6cm[12 - i - j];
                        }
                    }

                    for (i = 0; i < 6; i++)
                    {
                        // Row i pairs with basis power 6 − i, so row 0 takes the sum of p_y·p_x⁶
                        // and row 5 takes the sum of p_y·p_x.
                        LPDataY[i, 0] = LP6cmy[6 - i];
                        // Column k of TempMat_0 to TempMat_e is replaced by the right-hand side,
                        // so the k-th determinant ratio gives the coefficient of p_x to the power
                        // 6 − k.
                        TempMat_0[i, 0] = LPDataY[i, 0];
                        TempMat_a[i, 1] = LPDataY[i, 0];
                        TempMat_b[i, 2] = LPDataY[i, 0];
                        TempMat_c[i, 3] = LPDataY[i, 0];
                        TempMat_d[i, 4] = LPDataY[i, 0];
                        TempMat_e[i, 5] = LPDataY[i, 0];
                    }

                    // Each array is wrapped in the LinearAlgebra.Matrix type so that its Det
                    // method can be called.
                    LinearAlgebra.Matrix MatA = new LinearAlgebra.Matrix(LPDataX);
                    LinearAlgebra.Matrix Mat_0 = new LinearAlgebra.Matrix(TempMat_0);
                    LinearAlgebra.Matrix Mat_a = new LinearAlgebra.Matrix(TempMat_a);
                    LinearAlgebra.Matrix Mat_b = new LinearAlgebra.Matrix(TempMat_b);
                    LinearAlgebra.Matrix Mat_c = new LinearAlgebra.Matrix(TempMat_c);
                    LinearAlgebra.Matrix Mat_d = new LinearAlgebra.Matrix(TempMat_d);
                    LinearAlgebra.Matrix Mat_e = new LinearAlgebra.Matrix(TempMat_e);
                    LinearAlgebra.Matrix MatY = new LinearAlgebra.Matrix(LPDataY);

                    // p_x is reused to hold MatA's determinant. If that is zero, for instance with
                    // fewer than six distinct p_x values, the six ratios become infinity or NaN.
                    p_x = MatA.Det();
                    // LP6a is the p_x⁶ coefficient and LP6f the p_x coefficient, in the same order
                    // as the columns replaced above.
                    LP6a = Mat_0.Det() / p_x;
                    LP6b = Mat_a.Det() / p_x;
                    LP6c = Mat_b.Det() / p_x;
                    LP6d = Mat_c.Det() / p_x;
                    LP6e = Mat_d.Det() / p_x;
                    LP6f = Mat_e.Det() / p_x;
                }
                else
                {
                    // Returning here leaves the LM sixth-degree results from any earlier run in
                    // place.
                    return -1;
                }
            }

            {
                // LM repeats the LP steps, gated on 0° and −45° and using LMa, LMb and LMc.
                bool maskFound = false;
                p_0 = 0; p_45 = 0; p_m45 = 0;

                for (i = 0; i < LM.Count; i++)
                {
                    if (LM[i].mm == 0) p_0 = LM[i].pixel;
                    if (LM[i].mm == -45) p_m45 = LM[i].pixel;
                    if (LM[i].mm == 45) p_45 = LM[i].pixel;

                    if ((p_0 != 0) && (p_m45 != 0))
                    {
                        maskFound = true;
                    }
                }
                if (maskFound)
                {
                    for (i = 0; i < 13; i++)
                        LM6cm[i] = 0;
                    for (i = 0; i < 7; i++)
                        LM6cmy[i] = 0;
                    for (i = 0; i < (LM.Count); i++)
                    {
                        // This relies on LM's rad_x values written by DoCalcLeft or DoCalc.
                        p_x = LMa * Math.Pow(LM[i].rad_x, 3.0) + LMb * Math.Pow(LM[i].rad_x, 2.0) + LMc * Math.Pow(LM[i].rad_x, 1.0);
                        p_y = LM[i].rad_y - p_x;

                        LM6cm[12] = LM6cm[12] + Math.Pow(p_x, 12.0);
                        LM6cm[11] = LM6cm[11] + Math.Pow(p_x, 11.0);
                        LM6cm[10] = LM6cm[10] + Math.Pow(p_x, 10.0);
                        LM6cm[9] = LM6cm[9] + Math.Pow(p_x, 9.0);
                        LM6cm[8] = LM6cm[8] + Math.Pow(p_x, 8.0);
                        LM6cm[7] = LM6cm[7] + Math.Pow(p_x, 7.0);
                        LM6cm[6] = LM6cm[6] + Math.Pow(p_x, 6.0);
                        LM6cm[5] = LM6cm[5] + Math.Pow(p_x, 5.0);
                        LM6cm[4] = LM6cm[4] + Math.Pow(p_x, 4.0);
                        LM6cm[3] = LM6cm[3] + Math.Pow(p_x, 3.0);
                        LM6cm[2] = LM6cm[2] + Math.Pow(p_x, 2.0);

                        LM6cmy[6] = LM6cmy[6] + p_y * Math.Pow(p_x, 6.0);
                        LM6cmy[5] = LM6cmy[5] + p_y * Math.Pow(p_x, 5.0);
                        LM6cmy[4] = LM6cmy[4] + p_y * Math.Pow(p_x, 4.0);
                        LM6cmy[3] = LM6cmy[3] + p_y * Math.Pow(p_x, 3.0);
                        LM6cmy[2] = LM6cmy[2] + p_y * Math.Pow(p_x, 2.0);
                        LM6cmy[1] = LM6cmy[1] + p_y * Math.Pow(p_x, 1.0);
                    }



                    double[,] TempMat_0 = new double[6, 6];
                    double[,] TempMat_a = new double[6, 6];
                    double[,] TempMat_b = new double[6, 6];
                    double[,] TempMat_c = new double[6, 6];
                    double[,] TempMat_d = new double[6, 6];
                    double[,] TempMat_e = new double[6, 6];

                    for (i = 0; i < 6; i++)
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            // This is the same Hankel layout as LPDataX, built from LM's sums.
                            LMDataX[i, j] = LM6cm[12 - i - j];
                            TempMat_0[i, j] = LM6cm[12 - i - j];
                            TempMat_a[i, j] = LM6cm[12 - i - j];
                            TempMat_b[i, j] = LM6cm[12 - i - j];
                            TempMat_c[i, j] = LM6cm[12 - i - j];
                            TempMat_d[i, j] = LM6cm[12 - i - j];
                            TempMat_e[i, j] = LM6cm[12 - i - j];
                        }
                    }

                    for (i = 0; i < 6; i++)
                    {
                        LMDataY[i, 0] = LM6cmy[6 - i];

                        TempMat_0[i, 0] = LMDataY[i, 0];
                        TempMat_a[i, 1] = LMDataY[i, 0];
                        TempMat_b[i, 2] = LMDataY[i, 0];
                        TempMat_c[i, 3] = LMDataY[i, 0];
                        TempMat_d[i, 4] = LMDataY[i, 0];
                        TempMat_e[i, 5] = LMDataY[i, 0];
                    }

                    LinearAlgebra.Matrix MatA = new LinearAlgebra.Matrix(LMDataX);
                    LinearAlgebra.Matrix Mat_0 = new LinearAlgebra.Matrix(TempMat_0);
                    LinearAlgebra.Matrix Mat_a = new LinearAlgebra.Matrix(TempMat_a);
                    LinearAlgebra.Matrix Mat_b = new LinearAlgebra.Matrix(TempMat_b);
                    LinearAlgebra.Matrix Mat_c = new LinearAlgebra.Matrix(TempMat_c);
                    LinearAlgebra.Matrix Mat_d = new LinearAlgebra.Matrix(TempMat_d);
                    LinearAlgebra.Matrix Mat_e = new LinearAlgebra.Matrix(TempMat_e);
                    LinearAlgebra.Matrix MatY = new LinearAlgebra.Matrix(LMDataY);

                    // Here too, a zero determinant makes every LM6 coefficient infinity or NaN.
                    p_x = MatA.Det();


                    LM6a = Mat_0.Det() / p_x;
                    LM6b = Mat_a.Det() / p_x;
                    LM6c = Mat_b.Det() / p_x;
                    LM6d = Mat_c.Det() / p_x;
                    LM6e = Mat_d.Det() / p_x;
                    LM6f = Mat_e.Det() / p_x;
                }
                else
                {
                    return -1;
                }
            }

            // Reached only when both left sides have been fitted.
            return 0;
        }




        /// <summary>
        /// This is the right-side twin of DoCalcLeft. RP is anchored on 0° and 45°, RM on 0° and
        /// −45°, and only RPa to RMc are recomputed. A missing reference returns -1 and leaves the
        /// coefficients unchanged.
        /// </summary>
        public int DoCalcRight()
        {
            int i;
            double p_0, p_45, p_m45;

            {
                bool maskFound = false;
                p_0 = 0; p_45 = 0; p_m45 = 0;

                for (i = 0; i < RP.Count; i++)
                {
                    if (RP[i].mm == 0) p_0 = RP[i].pixel;
                    if (RP[i].mm == -45) p_m45 = RP[i].pixel;
                    if (RP[i].mm == 45) p_45 = RP[i].pixel;

                    if ((p_0 != 0) && (p_45 != 0))
                    {
                        maskFound = true;
                    }
                }
                if (maskFound)
                {
                    // For example, p_0 = 400 and p_45 = 800 give D_DPP_RP = 0.7854 / 400, so pixel
                    // 800 lands exactly on π/4.
                    D_DPP_RP = this.DegreeToRadian(45) / (p_45 - p_0);
                    for (i = 0; i < 8; i++)
                        RPcm[i] = 0;
                    for (i = 0; i < (RP.Count); i++)
                    {
                        RP[i].pixel_img = RP[i].pixel - p_0;
                        RP[i].rad_x = RP[i].pixel_img * D_DPP_RP;

                        RPcm[0] = RPcm[0] + Math.Pow(RP[i].rad_x, 6.0);
                        RPcm[1] = RPcm[1] + Math.Pow(RP[i].rad_x, 5.0);
                        RPcm[2] = RPcm[2] + Math.Pow(RP[i].rad_x, 4.0);
                        RPcm[3] = RPcm[3] + Math.Pow(RP[i].rad_x, 3.0);
                        RPcm[4] = RPcm[4] + Math.Pow(RP[i].rad_x, 2.0);
                        RPcm[5] = RPcm[5] + RP[i].rad_y * Math.Pow(RP[i].rad_x, 3.0);
                        RPcm[6] = RPcm[6] + RP[i].rad_y * Math.Pow(RP[i].rad_x, 2.0);
                        RPcm[7] = RPcm[7] + RP[i].rad_y * RP[i].rad_x;
                    }
                }
                else
                {
                    return -1;
                }
            }





            {
                bool maskFound = false;
                p_0 = 0; p_45 = 0; p_m45 = 0;

                for (i = 0; i < RM.Count; i++)
                {
                    if (RM[i].mm == 0) p_0 = RM[i].pixel;
                    if (RM[i].mm == -45) p_m45 = RM[i].pixel;
                    if (RM[i].mm == 45) p_45 = RM[i].pixel;

                    if ((p_0 != 0) && (p_m45 != 0))
                    {
                        maskFound = true;
                    }
                }
                if (maskFound)
                {
                    // The pixel difference is reversed, as for LM, so that the −45° sample maps to
                    // −π/4.
                    D_DPP_RM = this.DegreeToRadian(45) / (p_0 - p_m45);
                    for (i = 0; i < 8; i++)
                        RMcm[i] = 0;
                    for (i = 0; i < (RM.Count); i++)
                    {
                        RM[i].pixel_img = RM[i].pixel - p_0;
                        RM[i].rad_x = RM[i].pixel_img * D_DPP_RM;

                        RMcm[0] = RMcm[0] + Math.Pow(RM[i].rad_x, 6.0);
                        RMcm[1] = RMcm[1] + Math.Pow(RM[i].rad_x, 5.0);
                        RMcm[2] = RMcm[2] + Math.Pow(RM[i].rad_x, 4.0);
                        RMcm[3] = RMcm[3] + Math.Pow(RM[i].rad_x, 3.0);
                        RMcm[4] = RMcm[4] + Math.Pow(RM[i].rad_x, 2.0);
                        RMcm[5] = RMcm[5] + RM[i].rad_y * Math.Pow(RM[i].rad_x, 3.0);
                        RMcm[6] = RMcm[6] + RM[i].rad_y * Math.Pow(RM[i].rad_x, 2.0);
                        RMcm[7] = RMcm[7] + RM[i].rad_y * RM[i].rad_x;
                    }
                }
                else
                {
                    return -1;
                }
            }

            //---------------RP
            RPa = (RPcm[5] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * ((-RPcm[6]) * RPcm[4] + RPcm[3] * RPcm[7]) + RPcm[2] * (RPcm[6] * RPcm[3] - RPcm[2] * RPcm[7])) / (RPcm[0] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * ((-RPcm[1]) * RPcm[4] + RPcm[3] * RPcm[2]) + RPcm[2] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2]));
            //---------------RM
            RMa = (RMcm[5] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * ((-RMcm[6]) * RMcm[4] + RMcm[3] * RMcm[7]) + RMcm[2] * (RMcm[6] * RMcm[3] - RMcm[2] * RMcm[7])) / (RMcm[0] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * ((-RMcm[1]) * RMcm[4] + RMcm[3] * RMcm[2]) + RMcm[2] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2]));
            //---------------RP
            RPb = (RPcm[0] * (RPcm[6] * RPcm[4] - RPcm[3] * RPcm[7]) + RPcm[5] * ((-RPcm[1]) * RPcm[4] + RPcm[3] * RPcm[2]) + RPcm[2] * (RPcm[1] * RPcm[7] - RPcm[6] * RPcm[2])) / (RPcm[0] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * ((-RPcm[1]) * RPcm[4] + RPcm[3] * RPcm[2]) + RPcm[2] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2]));
            //---------------RM
            RMb = (RMcm[0] * (RMcm[6] * RMcm[4] - RMcm[3] * RMcm[7]) + RMcm[5] * ((-RMcm[1]) * RMcm[4] + RMcm[3] * RMcm[2]) + RMcm[2] * (RMcm[1] * RMcm[7] - RMcm[6] * RMcm[2])) / (RMcm[0] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * ((-RMcm[1]) * RMcm[4] + RMcm[3] * RMcm[2]) + RMcm[2] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2]));
            //---------------RP
            RPc = (RPcm[0] * (RPcm[2] * RPcm[7] - RPcm[6] * RPcm[3]) + RPcm[1] * ((-RPcm[1]) * RPcm[7] + RPcm[6] * RPcm[2]) + RPcm[5] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2])) / (RPcm[0] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * ((-RPcm[1]) * RPcm[4] + RPcm[3] * RPcm[2]) + RPcm[2] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2]));
            //---------------RM
            RMc = (RMcm[0] * (RMcm[2] * RMcm[7] - RMcm[6] * RMcm[3]) + RMcm[1] * ((-RMcm[1]) * RMcm[7] + RMcm[6] * RMcm[2]) + RMcm[5] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2])) / (RMcm[0] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * ((-RMcm[1]) * RMcm[4] + RMcm[3] * RMcm[2]) + RMcm[2] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2]));


            // RPa, RMa, RPb, RMb, RPc and RMc above come from the same Cramer's-rule formulas as
            // the left side.
            return 0;
        }




        /// <summary>
        /// This is the right-side twin of DoCalcLeft6. It needs a successful DoCalcRight or DoCalc
        /// first, so that RPa to RMc and each sample's rad_x are current. An RP failure returns
        /// before RM is touched.
        /// </summary>
        public int DoCalcRight6()
        {
            int i;
            double p_0 = 0, p_45 = 0, p_m45 = 0, p_x, p_y;

            {
                bool maskFound = false;
                p_0 = 0; p_45 = 0; p_m45 = 0;

                for (i = 0; i < RP.Count; i++)
                {
                    if (RP[i].mm == 0) p_0 = RP[i].pixel;
                    if (RP[i].mm == -45) p_m45 = RP[i].pixel;
                    if (RP[i].mm == 45) p_45 = RP[i].pixel;

                    if ((p_0 != 0) && (p_45 != 0))
                    {
                        maskFound = true;
                    }
                }
                if (maskFound)
                {
                    for (i = 0; i < 13; i++)
                        RP6cm[i] = 0;
                    for (i = 0; i < 7; i++)
                        RP6cmy[i] = 0;
                    for (i = 0; i < (RP.Count); i++)
                    {
                        // p_x is RP's cubic prediction and p_y its residual, exactly as in the LP
                        // block of DoCalcLeft6.
                        p_x = RPa * Math.Pow(RP[i].rad_x, 3.0) + RPb * Math.Pow(RP[i].rad_x, 2.0) + RPc * Math.Pow(RP[i].rad_x, 1.0);
                        p_y = RP[i].rad_y - p_x;

                        RP6cm[12] = RP6cm[12] + Math.Pow(p_x, 12.0);
                        RP6cm[11] = RP6cm[11] + Math.Pow(p_x, 11.0);
                        RP6cm[10] = RP6cm[10] + Math.Pow(p_x, 10.0);
                        RP6cm[9] = RP6cm[9] + Math.Pow(p_x, 9.0);
                        RP6cm[8] = RP6cm[8] + Math.Pow(p_x, 8.0);
                        RP6cm[7] = RP6cm[7] + Math.Pow(p_x, 7.0);
                        RP6cm[6] = RP6cm[6] + Math.Pow(p_x, 6.0);
                        RP6cm[5] = RP6cm[5] + Math.Pow(p_x, 5.0);
                        RP6cm[4] = RP6cm[4] + Math.Pow(p_x, 4.0);
                        RP6cm[3] = RP6cm[3] + Math.Pow(p_x, 3.0);
                        RP6cm[2] = RP6cm[2] + Math.Pow(p_x, 2.0);

                        RP6cmy[6] = RP6cmy[6] + p_y * Math.Pow(p_x, 6.0);
                        RP6cmy[5] = RP6cmy[5] + p_y * Math.Pow(p_x, 5.0);
                        RP6cmy[4] = RP6cmy[4] + p_y * Math.Pow(p_x, 4.0);
                        RP6cmy[3] = RP6cmy[3] + p_y * Math.Pow(p_x, 3.0);
                        RP6cmy[2] = RP6cmy[2] + p_y * Math.Pow(p_x, 2.0);
                        RP6cmy[1] = RP6cmy[1] + p_y * Math.Pow(p_x, 1.0);
                    }



                    double[,] TempMat_0 = new double[6, 6];
                    double[,] TempMat_a = new double[6, 6];
                    double[,] TempMat_b = new double[6, 6];
                    double[,] TempMat_c = new double[6, 6];
                    double[,] TempMat_d = new double[6, 6];
                    double[,] TempMat_e = new double[6, 6];

                    for (i = 0; i < 6; i++)
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            // This is the same layout as LPDataX: row i, column j uses the sum of
                            // p_x to the power 12 − i − j.
                            RPDataX[i, j] = RP6cm[12 - i - j];
                            TempMat_0[i, j] = RP6cm[12 - i - j];
                            TempMat_a[i, j] = RP6cm[12 - i - j];
                            TempMat_b[i, j] = RP6cm[12 - i - j];
                            TempMat_c[i, j] = RP6cm[12 - i - j];
                            TempMat_d[i, j] = RP6cm[12 - i - j];
                            TempMat_e[i, j] = RP6cm[12 - i - j];
                        }
                    }

                    for (i = 0; i < 6; i++)
                    {
                        // Row 0 takes the sum of p_y·p_x⁶ and row 5 the sum of p_y·p_x, matching
                        // the column order of RP6a to RP6f.
                        RPDataY[i, 0] = RP6cmy[6 - i];

                        TempMat_0[i, 0] = RPDataY[i, 0];
                        TempMat_a[i, 1] = RPDataY[i, 0];
                        TempMat_b[i, 2] = RPDataY[i, 0];
                        TempMat_c[i, 3] = RPDataY[i, 0];
                        TempMat_d[i, 4] = RPDataY[i, 0];
                        TempMat_e[i, 5] = RPDataY[i, 0];
                    }

                    LinearAlgebra.Matrix MatA = new LinearAlgebra.Matrix(RPDataX);
                    LinearAlgebra.Matrix Mat_0 = new LinearAlgebra.Matrix(TempMat_0);
                    LinearAlgebra.Matrix Mat_a = new LinearAlgebra.Matrix(TempMat_a);
                    LinearAlgebra.Matrix Mat_b = new LinearAlgebra.Matrix(TempMat_b);
                    LinearAlgebra.Matrix Mat_c = new LinearAlgebra.Matrix(TempMat_c);
                    LinearAlgebra.Matrix Mat_d = new LinearAlgebra.Matrix(TempMat_d);
                    LinearAlgebra.Matrix Mat_e = new LinearAlgebra.Matrix(TempMat_e);
                    LinearAlgebra.Matrix MatY = new LinearAlgebra.Matrix(RPDataY);

                    // p_x now holds the determinant of RP's normal matrix, and each coefficient is
                    // its column-replaced determinant divided by it.
                    p_x = MatA.Det();
                    RP6a = Mat_0.Det() / p_x;
                    RP6b = Mat_a.Det() / p_x;
                    RP6c = Mat_b.Det() / p_x;
                    RP6d = Mat_c.Det() / p_x;
                    RP6e = Mat_d.Det() / p_x;
                    RP6f = Mat_e.Det() / p_x;
                }
                else
                {
                    return -1;
                }
            }

            {
                bool maskFound = false;
                p_0 = 0; p_45 = 0; p_m45 = 0;

                for (i = 0; i < RM.Count; i++)
                {
                    if (RM[i].mm == 0) p_0 = RM[i].pixel;
                    if (RM[i].mm == -45) p_m45 = RM[i].pixel;
                    if (RM[i].mm == 45) p_45 = RM[i].pixel;

                    if ((p_0 != 0) && (p_m45 != 0))
                    {
                        maskFound = true;
                    }
                }
                if (maskFound)
                {
                    for (i = 0; i < 13; i++)
                        RM6cm[i] = 0;
                    for (i = 0; i < 7; i++)
                        RM6cmy[i] = 0;
                    for (i = 0; i < (RM.Count); i++)
                    {
                        // This relies on RM's rad_x values from DoCalcRight or DoCalc; samples
                        // added later still read 0.
                        p_x = RMa * Math.Pow(RM[i].rad_x, 3.0) + RMb * Math.Pow(RM[i].rad_x, 2.0) + RMc * Math.Pow(RM[i].rad_x, 1.0);
                        p_y = RM[i].rad_y - p_x;

                        RM6cm[12] = RM6cm[12] + Math.Pow(p_x, 12.0);
                        RM6cm[11] = RM6cm[11] + Math.Pow(p_x, 11.0);
                        RM6cm[10] = RM6cm[10] + Math.Pow(p_x, 10.0);
                        RM6cm[9] = RM6cm[9] + Math.Pow(p_x, 9.0);
                        RM6cm[8] = RM6cm[8] + Math.Pow(p_x, 8.0);
                        RM6cm[7] = RM6cm[7] + Math.Pow(p_x, 7.0);
                        RM6cm[6] = RM6cm[6] + Math.Pow(p_x, 6.0);
                        RM6cm[5] = RM6cm[5] + Math.Pow(p_x, 5.0);
                        RM6cm[4] = RM6cm[4] + Math.Pow(p_x, 4.0);
                        RM6cm[3] = RM6cm[3] + Math.Pow(p_x, 3.0);
                        RM6cm[2] = RM6cm[2] + Math.Pow(p_x, 2.0);

                        RM6cmy[6] = RM6cmy[6] + p_y * Math.Pow(p_x, 6.0);
                        RM6cmy[5] = RM6cmy[5] + p_y * Math.Pow(p_x, 5.0);
                        RM6cmy[4] = RM6cmy[4] + p_y * Math.Pow(p_x, 4.0);
                        RM6cmy[3] = RM6cmy[3] + p_y * Math.Pow(p_x, 3.0);
                        RM6cmy[2] = RM6cmy[2] + p_y * Math.Pow(p_x, 2.0);
                        RM6cmy[1] = RM6cmy[1] + p_y * Math.Pow(p_x, 1.0);
                    }



                    double[,] TempMat_0 = new double[6, 6];
                    double[,] TempMat_a = new double[6, 6];
                    double[,] TempMat_b = new double[6, 6];
                    double[,] TempMat_c = new double[6, 6];
                    double[,] TempMat_d = new double[6, 6];
                    double[,] TempMat_e = new double[6, 6];

                    for (i = 0; i < 6; i++)
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            // This is the same Hankel layout as the other sides, built from RM's
                            // sums.
                            RMDataX[i, j] = RM6cm[12 - i - j];
                            TempMat_0[i, j] = RM6cm[12 - i - j];
                            TempMat_a[i, j] = RM6cm[12 - i - j];
                            TempMat_b[i, j] = RM6cm[12 - i - j];
                            TempMat_c[i, j] = RM6cm[12 - i - j];
                            TempMat_d[i, j] = RM6cm[12 - i - j];
                            TempMat_e[i, j] = RM6cm[12 - i - j];
                        }
                    }

                    for (i = 0; i < 6; i++)
                    {
                        // Each row's right-hand side is copied into column i of the matching
                        // TempMat in the loop below.
                        RMDataY[i, 0] = RM6cmy[6 - i];

                        TempMat_0[i, 0] = RMDataY[i, 0];
                        TempMat_a[i, 1] = RMDataY[i, 0];
                        TempMat_b[i, 2] = RMDataY[i, 0];
                        TempMat_c[i, 3] = RMDataY[i, 0];
                        TempMat_d[i, 4] = RMDataY[i, 0];
                        TempMat_e[i, 5] = RMDataY[i, 0];
                    }

                    LinearAlgebra.Matrix MatA = new LinearAlgebra.Matrix(RMDataX);
                    LinearAlgebra.Matrix Mat_0 = new LinearAlgebra.Matrix(TempMat_0);
                    LinearAlgebra.Matrix Mat_a = new LinearAlgebra.Matrix(TempMat_a);
                    LinearAlgebra.Matrix Mat_b = new LinearAlgebra.Matrix(TempMat_b);
                    LinearAlgebra.Matrix Mat_c = new LinearAlgebra.Matrix(TempMat_c);
                    LinearAlgebra.Matrix Mat_d = new LinearAlgebra.Matrix(TempMat_d);
                    LinearAlgebra.Matrix Mat_e = new LinearAlgebra.Matrix(TempMat_e);
                    LinearAlgebra.Matrix MatY = new LinearAlgebra.Matrix(RMDataY);

                    // A zero determinant here makes every RM6 coefficient infinity or NaN.
                    p_x = MatA.Det();


                    RM6a = Mat_0.Det() / p_x;
                    RM6b = Mat_a.Det() / p_x;
                    RM6c = Mat_b.Det() / p_x;
                    RM6d = Mat_c.Det() / p_x;
                    RM6e = Mat_d.Det() / p_x;
                    RM6f = Mat_e.Det() / p_x;
                }
                else
                {
                    return -1;
                }
            }

            // Reached only when both right sides have been fitted.
            return 0;
        }




        /// <summary>
        /// Converts degrees to radians; for example, 45 gives π/4 ≈ 0.7854 and −45 gives −0.7854.
        /// </summary>
        public double DegreeToRadian(double angle)
        {
            return Math.PI * angle / 180.0;
        }






        /// <summary>
        /// This is a class, not a struct, so indexing a list returns the stored object and the
        /// assignments to pixel_img and rad_x persist in the list.
        /// </summary>
        public class AngleDataStruct
        {
            /// <summary>
            /// mm is the adjusted millimetre reading, or the raw degrees when added through
            /// AddValueAngle. pixel is the observed position. rad_y is the known angle in radians.
            /// pixel_img and rad_x are the offset from the reference pixel and its scaled angle,
            /// and both stay 0 until a calculation runs.
            /// </summary>
            public double mm, pixel, rad_y, pixel_img, rad_x;
        }

    }
}
