/*
 * Calibrates four sets of readings (LP, LM, RP, RM), each pairing a known position or angle with a
 * pixel value, into polynomial coefficients that map a pixel offset to an angle in radians.
 * InitValue fixes the frame geometry; then AddValue (positions in mm, turned into angles against
 * that geometry) or AddValueAngle (angles given in degrees) fills the lists. DoCalc, DoCalcLeft
 * and DoCalcRight each pick a reference pixel per set, derive a radians-per-pixel scale, write the
 * scaled offset onto every entry and fit a cubic without a constant term by least squares.
 * DoCalcLeft6 and DoCalcRight6 reuse those stored offsets and cubic coefficients to fit a
 * sixth-order correction to what the cubic leaves over, so they must run after the matching cubic
 * step. Every step returns 0 on success and -1 when a required reference entry is absent, leaving
 * its results in public fields.
 */
using System;
using System.Collections.Generic;

namespace alneMex
{
    /// <summary>
    /// All inputs and results live in public fields, so callers read the coefficients directly
    /// after a calculation; nothing in this class clears the lists, so every Add call accumulates
    /// until a caller clears them.
    /// </summary>
    class DistortionCalcHelp
    {
        /// <summary>
        /// One list per measurement set, chosen by the mode string given to AddValue or
        /// AddValueAngle; the calculation steps later write pixel_img and rad_x onto the stored
        /// entries themselves.
        /// </summary>
        public List<AngleDataStruct> LP = new List<AngleDataStruct>();
        public List<AngleDataStruct> LM = new List<AngleDataStruct>();
        public List<AngleDataStruct> RP = new List<AngleDataStruct>();
        public List<AngleDataStruct> RM = new List<AngleDataStruct>();



        /// <summary>
        /// Overall frame length and height as passed to InitValue; every basis, corner length and
        /// offset angle below is derived from them.
        /// </summary>
        public double L;
        public double H;

        /// <summary>
        /// Length and height left after subtracting both margins on each axis, e.g. L 100 with left
        /// and right margins 5 gives LL 90.
        /// </summary>
        public double LL;
        public double HH;


        /// <summary>
        /// Adjacent sides used by AddValue inside Math.Atan; each is a frame dimension minus one
        /// margin and HalfPuck, so with H 60, top margin 5 and HalfPuck 2 both Puck23 values are
        /// 53.
        /// </summary>
        public double Puck23Basis_Left;
        public double Puck34Basis_Left;
        public double Puck21Basis_Right;
        public double Puck23Basis_Right;

        /// <summary>
        /// Converted mm value at which the set's angle from AddValue comes out zero; DoCalc looks
        /// for the entry within 0.1 of this value and uses its pixel as the set's origin.
        /// </summary>
        public double PuckCornerLength_LP;
        public double PuckCornerLength_LM;
        public double PuckCornerLength_RP;
        public double PuckCornerLength_RM;

        /// <summary>
        /// Offset angles subtracted in AddValue so that the entry at the corner length lands on
        /// angle zero.
        /// </summary>
        public double DL0;
        public double DR0;

        /// <summary>
        /// Radians per pixel for each set, written by DoCalc, DoCalcLeft or DoCalcRight; a pixel
        /// offset from the reference pixel times this value gives rad_x.
        /// </summary>
        public double D_DPP_LM;
        public double D_DPP_LP;
        public double D_DPP_RM;
        public double D_DPP_RP;
        /// <summary>
        /// Amount subtracted, together with a margin, from each basis and corner length; InitValue
        /// takes it from its last parameter.
        /// </summary>
        public double HalfPuck;

        /// <summary>
        /// Frame margins; AddValue also subtracts them from raw readings, the left one for LP, the
        /// top one for LM and RP, the right one for RM.
        /// </summary>
        public double FrameMargin_L;
        public double FrameMargin_R;
        public double FrameMargin_B;
        public double FrameMargin_T;


        /// <summary>
        /// Least-squares sums for the cubic fit, rebuilt on every calculation: indices 0 to 4 hold
        /// the sums of rad_x to the powers 6, 5, 4, 3 and 2, and indices 5 to 7 hold rad_y times
        /// rad_x cubed, squared and to the first power.
        /// </summary>
        public double[] LPcm = new double[8];
        public double[] LMcm = new double[8];
        public double[] RPcm = new double[8];
        public double[] RMcm = new double[8];

        /// <summary>
        /// Pixel of the entry DoCalc recognised as the zero-angle point; only DoCalc writes these,
        /// and when several entries match, the last one in list order wins.
        /// </summary>
        public double LP_Mask;
        public double LM_Mask;
        public double RP_Mask;
        public double RM_Mask;


        /// <summary>
        /// Cubic coefficients per set, so that angle ≈ a·rad_x³ + b·rad_x² + c·rad_x with no
        /// constant term; a is in this group, b and c in the next two, and DoCalcLeft6 and
        /// DoCalcRight6 read all three.
        /// </summary>
        public double LPa = 0;
        public double LMa = 0;
        public double RPa = 0;
        public double RMa = 0;

        public double LPb = 0;
        public double LMb = 0;
        public double RPb = 0;
        public double RMb = 0;

        public double LPc = 0;
        public double LMc = 0;
        public double RPc = 0;
        public double RMc = 0;


        /// <summary>
        /// Power sums of the cubic's output xx for the sixth-order fit: index k holds the sum of xx
        /// to the power k, and only indices 2 through 12 are written because the 6-by-6 system
        /// needs no lower powers.
        /// </summary>
        public double[] LP6cm = new double[13];
        public double[] LM6cm = new double[13];
        public double[] RP6cm = new double[13];
        public double[] RM6cm = new double[13];

        /// <summary>
        /// Sums of residual times xx to the power k for k from 1 to 6; index 0 is reset but never
        /// accumulated.
        /// </summary>
        public double[] LP6cmy = new double[7];
        public double[] LM6cmy = new double[7];
        public double[] RP6cmy = new double[7];
        public double[] RM6cmy = new double[7];

        /// <summary>
        /// Sixth-order correction coefficients for xx to the powers 6 (the a group) down to 1 (the
        /// f group), written by DoCalcLeft6 or DoCalcRight6; there is again no constant term.
        /// </summary>
        public double LP6a = 0;
        public double LM6a = 0;
        public double RP6a = 0;
        public double RM6a = 0;

        public double LP6b = 0;
        public double LM6b = 0;
        public double RP6b = 0;
        public double RM6b = 0;

        public double LP6c = 0;
        public double LM6c = 0;
        public double RP6c = 0;
        public double RM6c = 0;

        public double LP6d = 0;
        public double LM6d = 0;
        public double RP6d = 0;
        public double RM6d = 0;

        public double LP6e = 0;
        public double LM6e = 0;
        public double RP6e = 0;
        public double RM6e = 0;

        public double LP6f = 0;
        public double LM6f = 0;
        public double RP6f = 0;
        public double RM6f = 0;


        /// <summary>
        /// Normal-equation matrix of the last sixth-order fit per set, entry [i, j] being the sum
        /// of xx to the power 12 − i − j; it stays filled after the method returns.
        /// </summary>
        public double[,] LPDataX = new double[6, 6];
        public double[,] LMDataX = new double[6, 6];
        public double[,] RPDataX = new double[6, 6];
        public double[,] RMDataX = new double[6, 6];
        /// <summary>
        /// Right-hand side of that system as a single column, row i holding the sum of residual
        /// times xx to the power 6 − i.
        /// </summary>
        public double[,] LPDataY = new double[6, 1];
        public double[,] LMDataY = new double[6, 1];
        public double[,] RPDataY = new double[6, 1];
        public double[,] RMDataY = new double[6, 1];
        /// <summary>
        /// One calibration reading; AddValue or AddValueAngle fills mm, pixel and rad_y, and a
        /// calculation step later fills pixel_img and rad_x.
        /// </summary>
        public class AngleDataStruct
        {
            /// <summary>
            /// Position after AddValue's margin conversion, or the raw degree value when added
            /// through AddValueAngle; DoCalcLeft and DoCalcRight compare it exactly with 0, 45 and
            /// −45.
            /// </summary>
            public double mm;
            public double pixel;
            /// <summary>
            /// Target angle in radians that the fit tries to reproduce from rad_x.
            /// </summary>
            public double rad_y;
            /// <summary>
            /// Pixel minus the set's reference pixel, so the reference entry itself gets 0.
            /// </summary>
            public double pixel_img;
            /// <summary>
            /// pixel_img times the set's radians-per-pixel scale; this is the independent variable
            /// of the cubic fit.
            /// </summary>
            public double rad_x;
        }

        /// <summary>
        /// Leaves every scalar at zero and the lists empty; InitValue has to run before AddValue,
        /// which divides by the bases InitValue sets.
        /// </summary>
        public DistortionCalcHelp()
        {

        }

        /// <summary>
        /// Stores the frame size and margins and precomputes the bases, corner lengths and offset
        /// angles that AddValue and DoCalc need; the sample figures in the comments below use L
        /// 100, H 60, all margins 5 and HalfPuck 2. Calling it again overwrites these values but
        /// does not touch readings already stored, whose angles were computed with the earlier
        /// geometry.
        /// </summary>
        public void InitValue(double iL, double iH,
            double iFrameMargin_L, double iFrameMargin_R, double iFrameMargin_B, double iFrameMargin_T, double iFrameMargin_HalfPuck)
        {
            this.L = iL;
            this.H = iH;
            this.FrameMargin_L = iFrameMargin_L;
            this.FrameMargin_R = iFrameMargin_R;
            this.FrameMargin_B = iFrameMargin_B;
            this.FrameMargin_T = iFrameMargin_T;

            this.LL = iL - iFrameMargin_L - iFrameMargin_R;
            this.HH = iH - iFrameMargin_B - iFrameMargin_T;

            this.HalfPuck = iFrameMargin_HalfPuck;

            // Left bases use the left margin along L and the top margin along H, right bases the
            // right margin along L; sample: 100 − 5 − 2 = 93 and 60 − 5 − 2 = 53.
            this.Puck34Basis_Left = this.L - iFrameMargin_L - HalfPuck;
            this.Puck23Basis_Left = this.H - iFrameMargin_T - HalfPuck;
            this.Puck21Basis_Right = this.L - iFrameMargin_R - HalfPuck;
            this.Puck23Basis_Right = this.H - iFrameMargin_T - HalfPuck;

            // Each corner length equals the basis its set's formula does not divide by: LP and RM
            // take the L-based values (93 in the sample), LM and RP the H-based ones (53), which
            // is what makes AddValue's angle exactly zero there.
            this.PuckCornerLength_LP = this.L - iFrameMargin_L - HalfPuck;
            this.PuckCornerLength_LM = iH - iFrameMargin_T - HalfPuck;
            this.PuckCornerLength_RP = this.H - iFrameMargin_T - HalfPuck;
            this.PuckCornerLength_RM = this.L - iFrameMargin_R - HalfPuck;

            // Sample: DL0 = atan(53/93) ≈ 0.518 rad and DR0 = atan(93/53) ≈ 1.053 rad. A zero
            // denominator with a positive numerator gives pi/2 rather than an exception, because
            // double division yields infinity.
            this.DL0 = Math.Atan((this.H - HalfPuck - this.FrameMargin_T) / (this.L - HalfPuck - this.FrameMargin_L));
            this.DR0 = Math.Atan((this.L - HalfPuck - this.FrameMargin_R) / (this.H - HalfPuck - this.FrameMargin_T));
        }

        /// <summary>
        /// Converts one reading to the set's frame, computes its target angle and appends it;
        /// returns 0 when stored and −1 for an unrecognised mode. The formulas put the corner entry
        /// at angle zero: in the sample an LP reading of 98 mm converts to 93 and gives π/2 −
        /// atan(93/53) − atan(53/93) = 0, since the arctangents of a positive ratio and its inverse
        /// add to π/2.
        /// </summary>
        public int AddValue(string mode, double mm, double pixel)
        {
            AngleDataStruct mPos = new AngleDataStruct();
            mPos.pixel = pixel;
            // The string switch compares ordinally and case-sensitively, and a null mode falls
            // through to default.
            switch (mode)
            {
                case "LP":
                    // LP measures from the left margin, so the converted value grows with mm.
                    mPos.mm = mm - this.FrameMargin_L;
                    mPos.rad_y = (Math.PI / 2) - Math.Atan(mPos.mm / this.Puck23Basis_Left) - this.DL0;
                    LP.Add(mPos);
                    break;
                case "LM":
                    // LM measures down from the top: sample mm 2 gives 60 − 2 − 5 = 53, the LM
                    // corner length, so that reading gets angle 0.
                    mPos.mm = H - mm - FrameMargin_T;
                    // The angle grows with the converted value, so LM readings below the corner
                    // length come out negative, which is why DoCalc takes the minimum angle for
                    // this set.
                    mPos.rad_y = Math.Atan(mPos.mm / this.Puck34Basis_Left) - this.DL0;
                    LM.Add(mPos);
                    break;
                case "RP":
                    // RP converts like LM; its corner length is also 53 in the sample.
                    mPos.mm = H - mm - FrameMargin_T;
                    // Same complementary form as LP, so converted values below the corner length
                    // give positive angles and DoCalc takes the maximum for this set.
                    mPos.rad_y = (Math.PI / 2) - Math.Atan(mPos.mm / this.Puck21Basis_Right) - this.DR0;
                    RP.Add(mPos);
                    break;
                case "RM":
                    // RM measures back from the right edge: sample mm 2 gives 100 − 2 − 5 = 93,
                    // the RM corner length.
                    mPos.mm = this.L - mm - FrameMargin_R;
                    mPos.rad_y = Math.Atan(mPos.mm / this.Puck23Basis_Right) - this.DR0;
                    RM.Add(mPos);
                    break;
                // An unknown mode leaves all lists untouched.
                default:
                    return (-1);
            }
            return (0);
        }
        /// <summary>
        /// Fits all four sets from readings added with AddValue: per set it finds the zero-angle
        /// entry, scales pixels so the most extreme angle maps exactly onto itself, writes
        /// pixel_img and rad_x onto every entry, then solves for the cubic coefficients. Sets run
        /// in the order LP, LM, RP, RM, and the method returns −1 at the first one without a corner
        /// entry, after earlier sets already got their scale, rad_x and sums but before any a, b or
        /// c is changed.
        /// </summary>
        public int DoCalc()
        {
            int i;
            // Sentinels far outside the range of these atan-based angles, so the first reading
            // replaces them; the pixel defaults would only matter for an empty list, which fails
            // the corner check first.
            double MaxAngleLP = -999.0;
            double PixelLPatMaxAngle = 1000;
            bool LPmaskflag = false;
            double MinAngleLM = 999.0;
            double PixelLMatMinAngle = 100;
            bool LMmaskflag = false;
            double MaxAngleRP = -999.0;
            double PixelRPatMaxAngle = 1000;
            bool RPmaskflag = false;
            double MinAngleRM = 999.0;
            double PixelRMatMinAngle = 100;
            bool RMmaskflag = false;
            double dx;

            for (i = 0; i < LP.Count; i++)
            {
                dx = LP[i].mm - this.PuckCornerLength_LP;
                // An entry counts as the corner point when its converted mm lies strictly within
                // 0.1 of the corner length; its pixel becomes the set's origin.
                if (dx>-0.1 && dx<0.1)   // it is mask
                {
                    LP_Mask = LP[i].pixel;
                    LPmaskflag = true;
                }
                // Strict comparison keeps the first of several equal maxima.
                if (LP[i].rad_y > MaxAngleLP)
                {
                    MaxAngleLP = LP[i].rad_y;
                    PixelLPatMaxAngle = LP[i].pixel;
                }
            }
            // Scale = largest angle ÷ its pixel distance from the corner pixel: maximum 0.5 rad at
            // pixel 900 with the corner at pixel 400 gives 0.001 rad per pixel, so that reading's
            // rad_x is exactly 0.5. If the maximum sits on the corner pixel, the division by zero
            // yields infinity or NaN and the rest of the set follows.
            if(LPmaskflag)
                D_DPP_LP = MaxAngleLP / (PixelLPatMaxAngle - LP_Mask);
            else
                return -1;
            // Sums are rebuilt from zero so repeated calls do not add onto a previous run.
            for (i = 0; i < 8; i++)
                this.LPcm[i] = 0;
            for (i = 0; i < LP.Count; i++)
            {
                // The corner entry gets pixel_img 0 and rad_x 0 and so adds nothing to any sum,
                // because every sum carries at least one factor of rad_x.
                LP[i].pixel_img = LP[i].pixel - LP_Mask;
                LP[i].rad_x = LP[i].pixel_img * D_DPP_LP;
                // These sums fill the normal equations for angle ≈ a·x³ + b·x² + c·x, with rows
                // Σx⁶ Σx⁵ Σx⁴ = Σy·x³, then Σx⁵ Σx⁴ Σx³ = Σy·x², then Σx⁴ Σx³ Σx² = Σy·x.
                LPcm[0] += Math.Pow(LP[i].rad_x, 6);
                LPcm[1] += Math.Pow(LP[i].rad_x, 5);
                LPcm[2] += Math.Pow(LP[i].rad_x, 4);
                LPcm[3] += Math.Pow(LP[i].rad_x, 3);
                LPcm[4] += Math.Pow(LP[i].rad_x, 2);
                LPcm[5] += LP[i].rad_y * Math.Pow(LP[i].rad_x, 3);
                LPcm[6] += LP[i].rad_y * Math.Pow(LP[i].rad_x, 2);
                LPcm[7] += LP[i].rad_y * LP[i].rad_x;
            }


            // LM uses the minimum angle instead, since its readings on the near side of the corner
            // are negative; otherwise the search matches LP.
            for (i = 0; i < LM.Count; i++)
            {
                dx = LM[i].mm - this.PuckCornerLength_LM;
                if (dx > -0.1 && dx < 0.1)   // it is mask
                {
                    LM_Mask = LM[i].pixel;
                    LMmaskflag = true;
                }
                if (LM[i].rad_y < MinAngleLM)
                {
                    MinAngleLM = LM[i].rad_y;
                    PixelLMatMinAngle = LM[i].pixel;
                }
            }
            // The negated minimum over (corner pixel − its pixel) equals the minimum over (its
            // pixel − corner pixel): minimum −0.4 rad at pixel 100 with the corner at 500 gives
            // 0.001, mapping that reading to rad_x −0.4.
            if(LMmaskflag)
                D_DPP_LM = (MinAngleLM * (-1)) / (LM_Mask - PixelLMatMinAngle);
            else
                return -1;
            for (i = 0; i < 8; i++)
                this.LMcm[i] = 0;
            for (i = 0; i < LM.Count; i++)
            {
                LM[i].pixel_img = LM[i].pixel - LM_Mask;
                LM[i].rad_x = LM[i].pixel_img * D_DPP_LM;
                LMcm[0] += Math.Pow(LM[i].rad_x, 6);
                LMcm[1] += Math.Pow(LM[i].rad_x, 5);
                LMcm[2] += Math.Pow(LM[i].rad_x, 4);
                LMcm[3] += Math.Pow(LM[i].rad_x, 3);
                LMcm[4] += Math.Pow(LM[i].rad_x, 2);
                LMcm[5] += LM[i].rad_y * Math.Pow(LM[i].rad_x, 3);
                LMcm[6] += LM[i].rad_y * Math.Pow(LM[i].rad_x, 2);
                LMcm[7] += LM[i].rad_y * LM[i].rad_x;
            }

            // RP repeats the LP search with its own corner length, taking the maximum angle.
            for (i = 0; i < RP.Count; i++)
            {
                dx = RP[i].mm - this.PuckCornerLength_RP;
                if (dx > -0.1 && dx < 0.1)   // it is mask
                {
                    RP_Mask = RP[i].pixel;
                    RPmaskflag = true;
                }
                if (RP[i].rad_y > MaxAngleRP)
                {
                    MaxAngleRP = RP[i].rad_y;
                    PixelRPatMaxAngle = RP[i].pixel;
                }
            }
            // Same scale rule as for LP.
            if(RPmaskflag)
                D_DPP_RP = MaxAngleRP / (PixelRPatMaxAngle - RP_Mask);
            else
                return -1;
            for (i = 0; i < 8; i++)
                this.RPcm[i] = 0;
            for (i = 0; i < RP.Count; i++)
            {
                RP[i].pixel_img = RP[i].pixel - RP_Mask;
                RP[i].rad_x = RP[i].pixel_img * D_DPP_RP;
                RPcm[0] += Math.Pow(RP[i].rad_x, 6);
                RPcm[1] += Math.Pow(RP[i].rad_x, 5);
                RPcm[2] += Math.Pow(RP[i].rad_x, 4);
                RPcm[3] += Math.Pow(RP[i].rad_x, 3);
                RPcm[4] += Math.Pow(RP[i].rad_x, 2);
                RPcm[5] += RP[i].rad_y * Math.Pow(RP[i].rad_x, 3);
                RPcm[6] += RP[i].rad_y * Math.Pow(RP[i].rad_x, 2);
                RPcm[7] += RP[i].rad_y * RP[i].rad_x;
            }

            // RM repeats the LM search, taking the minimum angle.
            for (i = 0; i < RM.Count; i++)
            {
                dx = RM[i].mm - this.PuckCornerLength_RM;
                if (dx > -0.1 && dx < 0.1)   // it is mask
                {
                    RM_Mask = RM[i].pixel;
                    RMmaskflag = true;
                }
                if (RM[i].rad_y < MinAngleRM)
                {
                    MinAngleRM = RM[i].rad_y;
                    PixelRMatMinAngle = RM[i].pixel;
                }
            }
            // Same scale rule and sign handling as for LM.
            if(RMmaskflag)
                D_DPP_RM = (MinAngleRM * (-1)) / (RM_Mask - PixelRMatMinAngle);
            else
                return -1;
            for (i = 0; i < 8; i++)
                this.RMcm[i] = 0;
            for (i = 0; i < RM.Count; i++)
            {
                RM[i].pixel_img = RM[i].pixel - RM_Mask;
                RM[i].rad_x = RM[i].pixel_img * D_DPP_RM;
                RMcm[0] += Math.Pow(RM[i].rad_x, 6);
                RMcm[1] += Math.Pow(RM[i].rad_x, 5);
                RMcm[2] += Math.Pow(RM[i].rad_x, 4);
                RMcm[3] += Math.Pow(RM[i].rad_x, 3);
                RMcm[4] += Math.Pow(RM[i].rad_x, 2);
                RMcm[5] += RM[i].rad_y * Math.Pow(RM[i].rad_x, 3);
                RMcm[6] += RM[i].rad_y * Math.Pow(RM[i].rad_x, 2);
                RMcm[7] += RM[i].rad_y * RM[i].rad_x;
            }


            // a by Cramer's rule on the 3-by-3 system: the numerator is the determinant with the
            // first column replaced by (cm[5], cm[6], cm[7]), the shared denominator the
            // determinant of the sums matrix. In exact arithmetic that denominator is zero unless
            // the set has at least three distinct nonzero rad_x values, and a zero denominator
            // gives infinity or NaN rather than an exception.
            LPa = ((LPcm[5] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * (LPcm[7] * LPcm[3] - LPcm[6] * LPcm[4]) + LPcm[2] * (LPcm[6] * LPcm[3] - LPcm[7] * LPcm[2])) /
                   (LPcm[0] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * (LPcm[3] * LPcm[2] - LPcm[4] * LPcm[1]) + LPcm[2] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2])));

            LMa = ((LMcm[5] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * (LMcm[7] * LMcm[3] - LMcm[6] * LMcm[4]) + LMcm[2] * (LMcm[6] * LMcm[3] - LMcm[7] * LMcm[2])) /
                   (LMcm[0] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * (LMcm[3] * LMcm[2] - LMcm[4] * LMcm[1]) + LMcm[2] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2])));

            RPa = ((RPcm[5] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * (RPcm[7] * RPcm[3] - RPcm[6] * RPcm[4]) + RPcm[2] * (RPcm[6] * RPcm[3] - RPcm[7] * RPcm[2])) /
                   (RPcm[0] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * (RPcm[3] * RPcm[2] - RPcm[4] * RPcm[1]) + RPcm[2] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2])));

            RMa = ((RMcm[5] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * (RMcm[7] * RMcm[3] - RMcm[6] * RMcm[4]) + RMcm[2] * (RMcm[6] * RMcm[3] - RMcm[7] * RMcm[2])) /
                   (RMcm[0] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * (RMcm[3] * RMcm[2] - RMcm[4] * RMcm[1]) + RMcm[2] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2])));


            // b replaces the second column with the right-hand sums. Worked check: if every
            // reading satisfies rad_y = 2·rad_x, then cm[5..7] equal 2·cm[2..4], the a and b
            // numerators cancel to 0 and the c numerator is twice the denominator, so a = 0, b = 0
            // and c = 2.
            LPb = ((LPcm[0] * (LPcm[6] * LPcm[4] - LPcm[3] * LPcm[7]) + LPcm[5] * (LPcm[3] * LPcm[2] - LPcm[4] * LPcm[1]) + LPcm[2] * (LPcm[1] * LPcm[7] - LPcm[6] * LPcm[2])) /
                   (LPcm[0] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * (LPcm[3] * LPcm[2] - LPcm[4] * LPcm[1]) + LPcm[2] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2])));

            LMb = ((LMcm[0] * (LMcm[6] * LMcm[4] - LMcm[3] * LMcm[7]) + LMcm[5] * (LMcm[3] * LMcm[2] - LMcm[4] * LMcm[1]) + LMcm[2] * (LMcm[1] * LMcm[7] - LMcm[6] * LMcm[2])) /
                   (LMcm[0] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * (LMcm[3] * LMcm[2] - LMcm[4] * LMcm[1]) + LMcm[2] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2])));

            RPb = ((RPcm[0] * (RPcm[6] * RPcm[4] - RPcm[3] * RPcm[7]) + RPcm[5] * (RPcm[3] * RPcm[2] - RPcm[4] * RPcm[1]) + RPcm[2] * (RPcm[1] * RPcm[7] - RPcm[6] * RPcm[2])) /
                   (RPcm[0] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * (RPcm[3] * RPcm[2] - RPcm[4] * RPcm[1]) + RPcm[2] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2])));

            RMb = ((RMcm[0] * (RMcm[6] * RMcm[4] - RMcm[3] * RMcm[7]) + RMcm[5] * (RMcm[3] * RMcm[2] - RMcm[4] * RMcm[1]) + RMcm[2] * (RMcm[1] * RMcm[7] - RMcm[6] * RMcm[2])) /
                   (RMcm[0] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * (RMcm[3] * RMcm[2] - RMcm[4] * RMcm[1]) + RMcm[2] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2])));


            // c replaces the third column; it is the linear term and dominates near the origin,
            // where rad_x is small.
            LPc = ((LPcm[0] * (LPcm[2] * LPcm[7] - LPcm[6] * LPcm[3]) + LPcm[1] * (LPcm[6] * LPcm[2] - LPcm[7] * LPcm[1]) + LPcm[5] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2])) /
                   (LPcm[0] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * (LPcm[3] * LPcm[2] - LPcm[4] * LPcm[1]) + LPcm[2] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2])));

            LMc = ((LMcm[0] * (LMcm[2] * LMcm[7] - LMcm[6] * LMcm[3]) + LMcm[1] * (LMcm[6] * LMcm[2] - LMcm[7] * LMcm[1]) + LMcm[5] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2])) /
                   (LMcm[0] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * (LMcm[3] * LMcm[2] - LMcm[4] * LMcm[1]) + LMcm[2] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2])));

            RPc = ((RPcm[0] * (RPcm[2] * RPcm[7] - RPcm[6] * RPcm[3]) + RPcm[1] * (RPcm[6] * RPcm[2] - RPcm[7] * RPcm[1]) + RPcm[5] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2])) /
                   (RPcm[0] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * (RPcm[3] * RPcm[2] - RPcm[4] * RPcm[1]) + RPcm[2] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2])));

            RMc = ((RMcm[0] * (RMcm[2] * RMcm[7] - RMcm[6] * RMcm[3]) + RMcm[1] * (RMcm[6] * RMcm[2] - RMcm[7] * RMcm[1]) + RMcm[5] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2])) /
                   (RMcm[0] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * (RMcm[3] * RMcm[2] - RMcm[4] * RMcm[1]) + RMcm[2] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2])));


            // 0 is returned whenever all four corner entries exist, whatever values the divisions
            // produced.
            return (0);
        }

        /// <summary>
        /// Stores a reading whose mm is already an angle in degrees, taking rad_y straight from it
        /// with no margin or geometry conversion, so this path does not depend on InitValue.
        /// Returns −1 without storing for an unrecognised mode.
        /// </summary>
        public int AddValueAngle(string mode, double mm, double pixel)
        {
            AngleDataStruct mPos = new AngleDataStruct();
            mPos.pixel = pixel;
            mPos.mm = mm;
            // Sample: 45 becomes π/4 ≈ 0.7854 rad; the degree value stays in mm, where DoCalcLeft
            // and DoCalcRight look it up.
            mPos.rad_y = DegreeToRadian(mm);
            switch (mode)
            {
                case "LP":
                    LP.Add(mPos);
                    break;
                case "LM":
                    LM.Add(mPos);
                    break;
                case "RP":
                    RP.Add(mPos);
                    break;
                case "RM":
                    RM.Add(mPos);
                    break;
                default:
                    return (-1);
            }
            return (0);
        }

        /// <summary>
        /// Cubic fit for LP and LM from readings added with AddValueAngle. The origin is the entry
        /// at exactly 0 degrees and the scale comes from a single ±45 degree entry rather than from
        /// the extreme angle; the sums and solution follow DoCalc. Returns −1 if LP lacks its 0 or
        /// +45 entry or LM its 0 or −45 entry, the LM check happening only after LP has already
        /// been scaled and summed.
        /// </summary>
        public int DoCalcLeft()
        {
            int i;
            double MaxAngleLP = 0;
            double PixelLPatMaxAngle = 0;
            double CenterPixelLP = 0;
            bool LPmaskflag = false;

            double MinAngleLM = 0;
            double PixelLMatMinAngle = 0;
            double CenterPixelLM = 0;
            bool LMmaskflag = false;

            CenterPixelLP = 0;
            PixelLPatMaxAngle = 0;
            MaxAngleLP = 0;
            for (i = 0; i < LP.Count; i++)
            {
                // Exact double equality, so the degree values must be stored as exactly 0, 45 and
                // −45; if an angle appears twice, the later entry's pixel wins.
                if (LP[i].mm == 0)
                    CenterPixelLP = LP[i].pixel;
                // MaxAngleLP receives the pixel of the −45 degree entry; the LP scale uses the +45
                // entry instead.
                if (LP[i].mm == -45)
                    MaxAngleLP = LP[i].pixel;
                if (LP[i].mm == 45)
                    PixelLPatMaxAngle = LP[i].pixel;

                // A pixel value of exactly 0 counts as absent, so a reference entry at pixel 0
                // makes the method fail; once set, the flag stays true for the rest of the loop.
                if (CenterPixelLP != 0 && PixelLPatMaxAngle != 0)
                    LPmaskflag = true;
            }
            // Scale = 45° in radians over the +45 entry's offset: center at pixel 640 and +45° at
            // 1040 give 0.7854 / 400 ≈ 0.00196 rad per pixel, so a reading at pixel 840 gets rad_x
            // ≈ 0.393.
            if(LPmaskflag)
                D_DPP_LP = DegreeToRadian(45) / (PixelLPatMaxAngle - CenterPixelLP);
            else
                return -1;
            for (i = 0; i < 8; i++)
                this.LPcm[i] = 0;
            for (i = 0; i < LP.Count; i++)
            {
                // Offsets are taken from the 0 degree pixel, so that entry gets rad_x 0, matching
                // its rad_y of 0.
                LP[i].pixel_img = LP[i].pixel - CenterPixelLP;
                LP[i].rad_x = LP[i].pixel_img * D_DPP_LP;
                LPcm[0] += Math.Pow(LP[i].rad_x, 6);
                LPcm[1] += Math.Pow(LP[i].rad_x, 5);
                LPcm[2] += Math.Pow(LP[i].rad_x, 4);
                LPcm[3] += Math.Pow(LP[i].rad_x, 3);
                LPcm[4] += Math.Pow(LP[i].rad_x, 2);
                LPcm[5] += LP[i].rad_y * Math.Pow(LP[i].rad_x, 3);
                LPcm[6] += LP[i].rad_y * Math.Pow(LP[i].rad_x, 2);
                LPcm[7] += LP[i].rad_y * LP[i].rad_x;
            }


            // LM is handled the same way but scaled from its −45 degree entry.
            CenterPixelLM = 0;
            PixelLMatMinAngle = 0;
            MinAngleLM = 0;
            for (i = 0; i < LM.Count; i++)
            {
                if (LM[i].mm == 0)
                    CenterPixelLM = LM[i].pixel;
                if (LM[i].mm == -45)
                    MinAngleLM = LM[i].pixel;
                if (LM[i].mm == 45)
                    PixelLMatMinAngle = LM[i].pixel;

                // Here MinAngleLM holds the pixel of the −45 entry, which is what the check and
                // the scale need; the +45 pixel in PixelLMatMinAngle is not required.
                if (CenterPixelLM != 0 && MinAngleLM != 0)
                    LMmaskflag = true;
            }
            // Center minus the −45 pixel is positive when angles increase with pixel: center 640
            // and −45° at 250 give 0.7854 / 390 ≈ 0.00201 rad per pixel.
            if(LMmaskflag)
                D_DPP_LM = DegreeToRadian(45) / (CenterPixelLM - MinAngleLM);
            else
                return -1;
            for (i = 0; i < 8; i++)
                this.LMcm[i] = 0;
            for (i = 0; i < LM.Count; i++)
            {
                LM[i].pixel_img = LM[i].pixel - CenterPixelLM;
                LM[i].rad_x = LM[i].pixel_img * D_DPP_LM;
                LMcm[0] += Math.Pow(LM[i].rad_x, 6);
                LMcm[1] += Math.Pow(LM[i].rad_x, 5);
                LMcm[2] += Math.Pow(LM[i].rad_x, 4);
                LMcm[3] += Math.Pow(LM[i].rad_x, 3);
                LMcm[4] += Math.Pow(LM[i].rad_x, 2);
                LMcm[5] += LM[i].rad_y * Math.Pow(LM[i].rad_x, 3);
                LMcm[6] += LM[i].rad_y * Math.Pow(LM[i].rad_x, 2);
                LMcm[7] += LM[i].rad_y * LM[i].rad_x;
            }

            // Same Cramer's-rule solution as in DoCalc for the two left sets only; the right-side
            // coefficients keep whatever they held.
            LPa = ((LPcm[5] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * (LPcm[7] * LPcm[3] - LPcm[6] * LPcm[4]) + LPcm[2] * (LPcm[6] * LPcm[3] - LPcm[7] * LPcm[2])) /
                   (LPcm[0] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * (LPcm[3] * LPcm[2] - LPcm[4] * LPcm[1]) + LPcm[2] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2])));

            LMa = ((LMcm[5] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * (LMcm[7] * LMcm[3] - LMcm[6] * LMcm[4]) + LMcm[2] * (LMcm[6] * LMcm[3] - LMcm[7] * LMcm[2])) /
                   (LMcm[0] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * (LMcm[3] * LMcm[2] - LMcm[4] * LMcm[1]) + LMcm[2] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2])));


            LPb = ((LPcm[0] * (LPcm[6] * LPcm[4] - LPcm[3] * LPcm[7]) + LPcm[5] * (LPcm[3] * LPcm[2] - LPcm[4] * LPcm[1]) + LPcm[2] * (LPcm[1] * LPcm[7] - LPcm[6] * LPcm[2])) /
                   (LPcm[0] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * (LPcm[3] * LPcm[2] - LPcm[4] * LPcm[1]) + LPcm[2] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2])));

            LMb = ((LMcm[0] * (LMcm[6] * LMcm[4] - LMcm[3] * LMcm[7]) + LMcm[5] * (LMcm[3] * LMcm[2] - LMcm[4] * LMcm[1]) + LMcm[2] * (LMcm[1] * LMcm[7] - LMcm[6] * LMcm[2])) /
                   (LMcm[0] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * (LMcm[3] * LMcm[2] - LMcm[4] * LMcm[1]) + LMcm[2] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2])));


            LPc = ((LPcm[0] * (LPcm[2] * LPcm[7] - LPcm[6] * LPcm[3]) + LPcm[1] * (LPcm[6] * LPcm[2] - LPcm[7] * LPcm[1]) + LPcm[5] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2])) /
                   (LPcm[0] * (LPcm[2] * LPcm[4] - LPcm[3] * LPcm[3]) + LPcm[1] * (LPcm[3] * LPcm[2] - LPcm[4] * LPcm[1]) + LPcm[2] * (LPcm[1] * LPcm[3] - LPcm[2] * LPcm[2])));

            LMc = ((LMcm[0] * (LMcm[2] * LMcm[7] - LMcm[6] * LMcm[3]) + LMcm[1] * (LMcm[6] * LMcm[2] - LMcm[7] * LMcm[1]) + LMcm[5] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2])) /
                   (LMcm[0] * (LMcm[2] * LMcm[4] - LMcm[3] * LMcm[3]) + LMcm[1] * (LMcm[3] * LMcm[2] - LMcm[4] * LMcm[1]) + LMcm[2] * (LMcm[1] * LMcm[3] - LMcm[2] * LMcm[2])));
            // 0 means both left reference pairs were found.
            return (0);
        }

        /// <summary>
        /// Refines the LP and LM fits with a sixth-order correction. It needs DoCalcLeft or DoCalc
        /// to have run first, because it reads the stored rad_x and the a, b, c coefficients
        /// instead of recomputing them; without that, rad_x is 0 everywhere and the system is
        /// singular. For each reading it takes the cubic's prediction xx and the leftover yy and
        /// fits yy ≈ a·xx⁶ + … + f·xx by least squares.
        /// </summary>
        public int DoCalcLeft6()
        {
            int i;
            double MaxAngleLP;
            double PixelLPatMaxAngle;
            double CenterPixelLP;
            bool LPmaskflag = false;

            double MinAngleLM;
            double PixelLMatMinAngle;
            double CenterPixelLM;
            bool LMmaskflag = false;

            double xx;
            double yy;

            double[,] tmp_2;
            double[,] tmp_3;
            double[,] tmp_4;
            double[,] tmp_5;
            double[,] tmp_6;
            double[,] tmp_7;

            LinearAlgebra.Matrix u;
            LinearAlgebra.Matrix z;
            LinearAlgebra.Matrix x;
            LinearAlgebra.Matrix y;
            LinearAlgebra.Matrix mask;
            LinearAlgebra.Matrix mask1;
            LinearAlgebra.Matrix mask2;
            LinearAlgebra.Matrix mask3;
            LinearAlgebra.Matrix mask4;

            double y_tr;

            CenterPixelLP = 0;
            PixelLPatMaxAngle = 0;
            MaxAngleLP = 0;

            // Repeats DoCalcLeft's reference check only as a gate; the scale and rad_x from that
            // method are reused unchanged.
            for (i = 0; i < LP.Count; i++)
            {
                if (LP[i].mm == 0)
                    CenterPixelLP = LP[i].pixel;
                if (LP[i].mm == -45)
                    MaxAngleLP = LP[i].pixel;
                if (LP[i].mm == 45)
                    PixelLPatMaxAngle = LP[i].pixel;

                if (CenterPixelLP != 0 && PixelLPatMaxAngle != 0)
                    LPmaskflag = true;
            }
            if(LPmaskflag)
            {
                // Sums start from zero on each call.
                for (i = 0; i < 13; i++)
                    this.LP6cm[i] = 0;
                for (i = 0; i < 7; i++)
                    this.LP6cmy[i] = 0;

                for (i = 0; i < LP.Count; i++)
                {
                    // Prediction of the existing cubic at this reading's rad_x; the correction is
                    // a polynomial in this predicted angle, not in rad_x.
                    xx = LPa * Math.Pow(LP[i].rad_x, 3) + LPb * Math.Pow(LP[i].rad_x, 2) + LPc * Math.Pow(LP[i].rad_x, 1);
                    // Residual the correction must supply: rad_y 0.40 with prediction 0.39 leaves
                    // 0.01.
                    yy = LP[i].rad_y - xx;

                    // Powers 2 to 12 of xx are all the normal-equation matrix uses; powers 12 down
                    // to 7 fill its first row.
                    LP6cm[12] += Math.Pow(xx, 12);
                    LP6cm[11] += Math.Pow(xx, 11);
                    LP6cm[10] += Math.Pow(xx, 10);
                    LP6cm[9] += Math.Pow(xx, 9);
                    LP6cm[8] += Math.Pow(xx, 8);
                    LP6cm[7] += Math.Pow(xx, 7);
                    LP6cm[6] += Math.Pow(xx, 6);
                    LP6cm[5] += Math.Pow(xx, 5);
                    LP6cm[4] += Math.Pow(xx, 4);
                    LP6cm[3] += Math.Pow(xx, 3);
                    LP6cm[2] += Math.Pow(xx, 2);

                    // Cross sums for the right-hand side, one per power from 1 to 6.
                    LP6cmy[6] += yy * Math.Pow(xx, 6);
                    LP6cmy[5] += yy * Math.Pow(xx, 5);
                    LP6cmy[4] += yy * Math.Pow(xx, 4);
                    LP6cmy[3] += yy * Math.Pow(xx, 3);
                    LP6cmy[2] += yy * Math.Pow(xx, 2);
                    LP6cmy[1] += yy * Math.Pow(xx, 1);
                }

                tmp_2 = new double[6, 6];
                tmp_3 = new double[6, 6];
                tmp_4 = new double[6, 6];
                tmp_5 = new double[6, 6];
                tmp_6 = new double[6, 6];
                tmp_7 = new double[6, 6];

                // Hankel layout: entry [i, j] is Σxx^(12−i−j), so row i is the normal equation for
                // power 6−i and column j multiplies the coefficient of xx^(6−j); [0,0] = Σxx¹² and
                // [5,5] = Σxx². The six tmp copies start identical to it.
                for (i = 0; i < 6; i++)
                    for (int j = 0; j < 6; j++)
                    {
                        this.LPDataX[i, j] = LP6cm[12 - i - j];
                        tmp_2[i, j] = LP6cm[12 - i - j];
                        tmp_3[i, j] = LP6cm[12 - i - j];
                        tmp_4[i, j] = LP6cm[12 - i - j];
                        tmp_5[i, j] = LP6cm[12 - i - j];
                        tmp_6[i, j] = LP6cm[12 - i - j];
                        tmp_7[i, j] = LP6cm[12 - i - j];
                    }

                // Row i of the right-hand side is Σyy·xx^(6−i); tmp_2 through tmp_7 get columns 0
                // through 5 replaced by it, the matrices Cramer's rule needs for the six unknowns
                // in order.
                for (i = 0; i < 6; i++)
                {
                    this.LPDataY[i, 0] = LP6cmy[6 - i];
                    tmp_2[i, 0] = LPDataY[i, 0];
                    tmp_3[i, 1] = LPDataY[i, 0];
                    tmp_4[i, 2] = LPDataY[i, 0];
                    tmp_5[i, 3] = LPDataY[i, 0];
                    tmp_6[i, 4] = LPDataY[i, 0];
                    tmp_7[i, 5] = LPDataY[i, 0];
                }


                x = new LinearAlgebra.Matrix(this.LPDataX);
                y = new LinearAlgebra.Matrix(tmp_2);
                mask = new LinearAlgebra.Matrix(tmp_3);
                mask1 = new LinearAlgebra.Matrix(tmp_4);
                mask2 = new LinearAlgebra.Matrix(tmp_5);
                mask3 = new LinearAlgebra.Matrix(tmp_6);
                mask4 = new LinearAlgebra.Matrix(tmp_7);
                z = new LinearAlgebra.Matrix(LPDataY);

                // Each coefficient is the Det of its column-replaced matrix over the Det of the
                // unchanged one; with fewer than six distinct nonzero xx values the unchanged
                // matrix is singular in exact arithmetic and the ratios carry no usable result.
                y_tr = x.Det();
                // Column 0 belongs to xx⁶, so LP6a is the sixth-power coefficient and LP6f, from
                // column 5, the linear one.
                LP6a = (y.Det() / y_tr);
                LP6b = (mask.Det() / y_tr);
                LP6c = (mask1.Det() / y_tr);
                LP6d = (mask2.Det() / y_tr);
                LP6e = (mask3.Det() / y_tr);
                LP6f = (mask4.Det() / y_tr);
            }
            else
            {
                return (-1);
            }

            // The LM half runs only when LP succeeded, since a failed LP check returns before
            // reaching it.
            CenterPixelLM = 0;
            PixelLMatMinAngle = 0;
            MinAngleLM = 0;
            for (i = 0; i < LM.Count; i++)
            {
                if (LM[i].mm == 0)
                    CenterPixelLM = LM[i].pixel;
                if (LM[i].mm == -45)
                    MinAngleLM = LM[i].pixel;
                if (LM[i].mm == 45)
                    PixelLMatMinAngle = LM[i].pixel;

                if (CenterPixelLM != 0 && MinAngleLM != 0)
                    LMmaskflag = true;
            }
            if(LMmaskflag)
            {
                for (i = 0; i < 13; i++)
                    this.LM6cm[i] = 0;
                for (i = 0; i < 7; i++)
                    this.LM6cmy[i] = 0;

                for (i = 0; i < LM.Count; i++)
                {
                    // Same prediction and residual as for LP, using the LM cubic.
                    xx = LMa * Math.Pow(LM[i].rad_x, 3) + LMb * Math.Pow(LM[i].rad_x, 2) + LMc * Math.Pow(LM[i].rad_x, 1);
                    yy = LM[i].rad_y - xx;

                    LM6cm[12] += Math.Pow(xx, 12);
                    LM6cm[11] += Math.Pow(xx, 11);
                    LM6cm[10] += Math.Pow(xx, 10);
                    LM6cm[9] += Math.Pow(xx, 9);
                    LM6cm[8] += Math.Pow(xx, 8);
                    LM6cm[7] += Math.Pow(xx, 7);
                    LM6cm[6] += Math.Pow(xx, 6);
                    LM6cm[5] += Math.Pow(xx, 5);
                    LM6cm[4] += Math.Pow(xx, 4);
                    LM6cm[3] += Math.Pow(xx, 3);
                    LM6cm[2] += Math.Pow(xx, 2);

                    LM6cmy[6] += yy * Math.Pow(xx, 6);
                    LM6cmy[5] += yy * Math.Pow(xx, 5);
                    LM6cmy[4] += yy * Math.Pow(xx, 4);
                    LM6cmy[3] += yy * Math.Pow(xx, 3);
                    LM6cmy[2] += yy * Math.Pow(xx, 2);
                    LM6cmy[1] += yy * Math.Pow(xx, 1);
                }

                double[,] tmp_8 = new double[6, 6];
                double[,] tmp_9 = new double[6, 6];
                double[,] tmp_10 = new double[6, 6];
                double[,] tmp_11 = new double[6, 6];
                double[,] tmp_12 = new double[6, 6];
                double[,] tmp_13 = new double[6, 6];

                // Same matrix layout as for LP, built from LM's sums into fresh arrays.
                for (i = 0; i < 6; i++)
                    for (int j = 0; j < 6; j++)
                    {
                        this.LMDataX[i, j] = LM6cm[12 - i - j];
                        tmp_8[i, j] = LM6cm[12 - i - j];
                        tmp_9[i, j] = LM6cm[12 - i - j];
                        tmp_10[i, j] = LM6cm[12 - i - j];
                        tmp_11[i, j] = LM6cm[12 - i - j];
                        tmp_12[i, j] = LM6cm[12 - i - j];
                        tmp_13[i, j] = LM6cm[12 - i - j];
                    }
                // Column k of tmp_(k+8) gets the LM right-hand side, as for LP.
                for (i = 0; i < 6; i++)
                {
                    this.LMDataY[i, 0] = LM6cmy[6 - i];
                    tmp_8[i, 0] = LMDataY[i, 0];
                    tmp_9[i, 1] = LMDataY[i, 0];
                    tmp_10[i, 2] = LMDataY[i, 0];
                    tmp_11[i, 3] = LMDataY[i, 0];
                    tmp_12[i, 4] = LMDataY[i, 0];
                    tmp_13[i, 5] = LMDataY[i, 0];
                }
                u = new LinearAlgebra.Matrix(this.LMDataX);
                z = new LinearAlgebra.Matrix(tmp_8);
                x = new LinearAlgebra.Matrix(tmp_9);
                y = new LinearAlgebra.Matrix(tmp_10);
                mask = new LinearAlgebra.Matrix(tmp_11);
                mask1 = new LinearAlgebra.Matrix(tmp_12);
                mask2 = new LinearAlgebra.Matrix(tmp_13);
                mask4 = new LinearAlgebra.Matrix(LMDataY);

                // Here u is the unchanged matrix and z, x, y, mask, mask1, mask2 the
                // column-replaced ones, giving LM6a (xx⁶) through LM6f (xx¹).
                y_tr = u.Det();
                LM6a = (z.Det() / y_tr);
                LM6b = (x.Det() / y_tr);
                LM6c = (y.Det() / y_tr);
                LM6d = (mask.Det() / y_tr);
                LM6e = (mask1.Det() / y_tr);
                LM6f = (mask2.Det() / y_tr);
            }
            else
            {
                return (-1);
            }

            // 0 only when both left sets passed their checks; the correction coefficients are
            // returned through the fields.
            return (0);
        }


        /// <summary>
        /// Right-side counterpart of DoCalcLeft: RP is scaled from its +45 degree entry and RM from
        /// its −45 entry, both relative to their 0 degree entries, and the RP and RM cubics are
        /// solved the same way. The left-side fields are not touched.
        /// </summary>
        public int DoCalcRight()
        {
            int i;
            double MaxAngleRP = 0;
            double PixelRPatMaxAngle = 0;
            double CenterPixelRP = 0;
            bool RPmaskflag = false;

            double MinAngleRM = 0;
            double PixelRMatMinAngle = 0;
            double CenterPixelRM = 0;
            bool RMmaskflag = false;

            CenterPixelRP = 0;
            PixelRPatMaxAngle = 0;
            MaxAngleRP = 0;
            // Same exact-equality lookup as on the left; a pixel of 0 is treated as not found.
            for (i = 0; i < RP.Count; i++)
            {
                if (RP[i].mm == 0)
                    CenterPixelRP = RP[i].pixel;
                if (RP[i].mm == -45)
                    MaxAngleRP = RP[i].pixel;
                if (RP[i].mm == 45)
                    PixelRPatMaxAngle = RP[i].pixel;

                if (CenterPixelRP != 0 && PixelRPatMaxAngle != 0)
                    RPmaskflag = true;
            }
            // Sample: RP center at pixel 500 and +45° at 900 give 0.7854 / 400 ≈ 0.00196 rad per
            // pixel.
            if(RPmaskflag)
                D_DPP_RP = DegreeToRadian(45) / (PixelRPatMaxAngle - CenterPixelRP);
            else
                return -1;
            for (i = 0; i < 8; i++)
                this.RPcm[i] = 0;
            for (i = 0; i < RP.Count; i++)
            {
                RP[i].pixel_img = RP[i].pixel - CenterPixelRP;
                RP[i].rad_x = RP[i].pixel_img * D_DPP_RP;
                RPcm[0] += Math.Pow(RP[i].rad_x, 6);
                RPcm[1] += Math.Pow(RP[i].rad_x, 5);
                RPcm[2] += Math.Pow(RP[i].rad_x, 4);
                RPcm[3] += Math.Pow(RP[i].rad_x, 3);
                RPcm[4] += Math.Pow(RP[i].rad_x, 2);
                RPcm[5] += RP[i].rad_y * Math.Pow(RP[i].rad_x, 3);
                RPcm[6] += RP[i].rad_y * Math.Pow(RP[i].rad_x, 2);
                RPcm[7] += RP[i].rad_y * RP[i].rad_x;
            }

            // RM mirrors LM: it needs its 0 and −45 degree entries.
            CenterPixelRM = 0;
            PixelRMatMinAngle = 0;
            MinAngleRM = 0;
            for (i = 0; i < RM.Count; i++)
            {
                if (RM[i].mm == 0)
                    CenterPixelRM = RM[i].pixel;
                if (RM[i].mm == -45)
                    MinAngleRM = RM[i].pixel;
                if (RM[i].mm == 45)
                    PixelRMatMinAngle = RM[i].pixel;

                if (CenterPixelRM != 0 && MinAngleRM != 0)
                    RMmaskflag = true;
            }
            // Center minus the −45 pixel, as for LM.
            if(RMmaskflag)
                D_DPP_RM = DegreeToRadian(45) / (CenterPixelRM - MinAngleRM);
            else
                return -1;
            for (i = 0; i < 8; i++)
                this.RMcm[i] = 0;
            for (i = 0; i < RM.Count; i++)
            {
                // RM offsets are measured from its own 0 degree pixel.
                RM[i].pixel_img = RM[i].pixel - CenterPixelRM;
                RM[i].rad_x = RM[i].pixel_img * D_DPP_RM;
                RMcm[0] += Math.Pow(RM[i].rad_x, 6);
                RMcm[1] += Math.Pow(RM[i].rad_x, 5);
                RMcm[2] += Math.Pow(RM[i].rad_x, 4);
                RMcm[3] += Math.Pow(RM[i].rad_x, 3);
                RMcm[4] += Math.Pow(RM[i].rad_x, 2);
                RMcm[5] += RM[i].rad_y * Math.Pow(RM[i].rad_x, 3);
                RMcm[6] += RM[i].rad_y * Math.Pow(RM[i].rad_x, 2);
                RMcm[7] += RM[i].rad_y * RM[i].rad_x;
            }

            // Cramer's rule as in DoCalc, for RP and RM only.
            RPa = ((RPcm[5] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * (RPcm[7] * RPcm[3] - RPcm[6] * RPcm[4]) + RPcm[2] * (RPcm[6] * RPcm[3] - RPcm[7] * RPcm[2])) /
                   (RPcm[0] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * (RPcm[3] * RPcm[2] - RPcm[4] * RPcm[1]) + RPcm[2] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2])));

            RMa = ((RMcm[5] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * (RMcm[7] * RMcm[3] - RMcm[6] * RMcm[4]) + RMcm[2] * (RMcm[6] * RMcm[3] - RMcm[7] * RMcm[2])) /
                   (RMcm[0] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * (RMcm[3] * RMcm[2] - RMcm[4] * RMcm[1]) + RMcm[2] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2])));


            RPb = ((RPcm[0] * (RPcm[6] * RPcm[4] - RPcm[3] * RPcm[7]) + RPcm[5] * (RPcm[3] * RPcm[2] - RPcm[4] * RPcm[1]) + RPcm[2] * (RPcm[1] * RPcm[7] - RPcm[6] * RPcm[2])) /
                   (RPcm[0] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * (RPcm[3] * RPcm[2] - RPcm[4] * RPcm[1]) + RPcm[2] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2])));

            RMb = ((RMcm[0] * (RMcm[6] * RMcm[4] - RMcm[3] * RMcm[7]) + RMcm[5] * (RMcm[3] * RMcm[2] - RMcm[4] * RMcm[1]) + RMcm[2] * (RMcm[1] * RMcm[7] - RMcm[6] * RMcm[2])) /
                   (RMcm[0] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * (RMcm[3] * RMcm[2] - RMcm[4] * RMcm[1]) + RMcm[2] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2])));


            RPc = ((RPcm[0] * (RPcm[2] * RPcm[7] - RPcm[6] * RPcm[3]) + RPcm[1] * (RPcm[6] * RPcm[2] - RPcm[7] * RPcm[1]) + RPcm[5] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2])) /
                   (RPcm[0] * (RPcm[2] * RPcm[4] - RPcm[3] * RPcm[3]) + RPcm[1] * (RPcm[3] * RPcm[2] - RPcm[4] * RPcm[1]) + RPcm[2] * (RPcm[1] * RPcm[3] - RPcm[2] * RPcm[2])));

            RMc = ((RMcm[0] * (RMcm[2] * RMcm[7] - RMcm[6] * RMcm[3]) + RMcm[1] * (RMcm[6] * RMcm[2] - RMcm[7] * RMcm[1]) + RMcm[5] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2])) /
                   (RMcm[0] * (RMcm[2] * RMcm[4] - RMcm[3] * RMcm[3]) + RMcm[1] * (RMcm[3] * RMcm[2] - RMcm[4] * RMcm[1]) + RMcm[2] * (RMcm[1] * RMcm[3] - RMcm[2] * RMcm[2])));
            // 0 once both right reference pairs are found.
            return (0);
        }

        /// <summary>
        /// Right-side counterpart of DoCalcLeft6: it needs DoCalcRight or DoCalc first, then fits a
        /// sixth-order correction in the cubic's predicted angle for RP and, if RP passed, for RM.
        /// </summary>
        public int DoCalcRight6()
        {
            int i;
            double MaxAngleRP;
            double PixelRPatMaxAngle;
            double CenterPixelRP;
            bool RPmaskflag = false;

            double MinAngleRM;
            double PixelRMatMinAngle;
            double CenterPixelRM;
            bool RMmaskflag = false;

            double xx;
            double yy;

            double[,] tmp_2;
            double[,] tmp_3;
            double[,] tmp_4;
            double[,] tmp_5;
            double[,] tmp_6;
            double[,] tmp_7;


            double[,] tmp_8;
            double[,] tmp_9;
            double[,] tmp_10;
            double[,] tmp_11;
            double[,] tmp_12;
            double[,] tmp_13;

            LinearAlgebra.Matrix u;
            LinearAlgebra.Matrix z;
            LinearAlgebra.Matrix x;
            LinearAlgebra.Matrix y;
            LinearAlgebra.Matrix mask;
            LinearAlgebra.Matrix mask1;
            LinearAlgebra.Matrix mask2;
            LinearAlgebra.Matrix mask3;


            double y_tr;

            CenterPixelRP = 0;
            PixelRPatMaxAngle = 0;
            MaxAngleRP = 0;

            // Gate only: the RP scale and rad_x come from the earlier cubic step.
            for (i = 0; i < RP.Count; i++)
            {
                if (RP[i].mm == 0)
                    CenterPixelRP = RP[i].pixel;
                if (RP[i].mm == -45)
                    MaxAngleRP = RP[i].pixel;
                if (RP[i].mm == 45)
                    PixelRPatMaxAngle = RP[i].pixel;

                if (CenterPixelRP != 0 && PixelRPatMaxAngle != 0)
                    RPmaskflag = true;
            }
            // Reset so a second call does not build on the first.
            if(RPmaskflag){
                for (i = 0; i < 13; i++)
                    this.RP6cm[i] = 0;
                for (i = 0; i < 7; i++)
                    this.RP6cmy[i] = 0;
                for (i = 0; i < RP.Count; i++)
                {
                    // Prediction from the RP cubic and its residual, as on the left.
                    xx = RPa * Math.Pow(RP[i].rad_x, 3) + RPb * Math.Pow(RP[i].rad_x, 2) + RPc * Math.Pow(RP[i].rad_x, 1);
                    yy = RP[i].rad_y - xx;

                    RP6cm[12] += Math.Pow(xx, 12);
                    RP6cm[11] += Math.Pow(xx, 11);
                    RP6cm[10] += Math.Pow(xx, 10);
                    RP6cm[9] += Math.Pow(xx, 9);
                    RP6cm[8] += Math.Pow(xx, 8);
                    RP6cm[7] += Math.Pow(xx, 7);
                    RP6cm[6] += Math.Pow(xx, 6);
                    RP6cm[5] += Math.Pow(xx, 5);
                    RP6cm[4] += Math.Pow(xx, 4);
                    RP6cm[3] += Math.Pow(xx, 3);
                    RP6cm[2] += Math.Pow(xx, 2);

                    RP6cmy[6] += yy * Math.Pow(xx, 6);
                    RP6cmy[5] += yy * Math.Pow(xx, 5);
                    RP6cmy[4] += yy * Math.Pow(xx, 4);
                    RP6cmy[3] += yy * Math.Pow(xx, 3);
                    RP6cmy[2] += yy * Math.Pow(xx, 2);
                    RP6cmy[1] += yy * Math.Pow(xx, 1);
                }
                tmp_2 = new double[6, 6];
                tmp_3 = new double[6, 6];
                tmp_4 = new double[6, 6];
                tmp_5 = new double[6, 6];
                tmp_6 = new double[6, 6];
                tmp_7 = new double[6, 6];

                // Entry [i, j] = Σxx^(12−i−j); the tmp arrays start as copies of it.
                for (i = 0; i < 6; i++)
                    for (int j = 0; j < 6; j++)
                    {
                        this.RPDataX[i, j] = RP6cm[12 - i - j];
                        tmp_2[i, j] = RP6cm[12 - i - j];
                        tmp_3[i, j] = RP6cm[12 - i - j];
                        tmp_4[i, j] = RP6cm[12 - i - j];
                        tmp_5[i, j] = RP6cm[12 - i - j];
                        tmp_6[i, j] = RP6cm[12 - i - j];
                        tmp_7[i, j] = RP6cm[12 - i - j];
                    }
                // Column k of tmp_(k+2) becomes the right-hand side.
                for (i = 0; i < 6; i++)
                {
                    this.RPDataY[i, 0] = RP6cmy[6 - i];
                    tmp_2[i, 0] = RPDataY[i, 0];
                    tmp_3[i, 1] = RPDataY[i, 0];
                    tmp_4[i, 2] = RPDataY[i, 0];
                    tmp_5[i, 3] = RPDataY[i, 0];
                    tmp_6[i, 4] = RPDataY[i, 0];
                    tmp_7[i, 5] = RPDataY[i, 0];
                }

                x = new LinearAlgebra.Matrix(RPDataX);
                z = new LinearAlgebra.Matrix(tmp_2);
                y = new LinearAlgebra.Matrix(tmp_3);
                u = new LinearAlgebra.Matrix(tmp_4);
                mask = new LinearAlgebra.Matrix(tmp_5);
                mask1 = new LinearAlgebra.Matrix(tmp_6);
                mask2 = new LinearAlgebra.Matrix(tmp_7);
                mask3 = new LinearAlgebra.Matrix(RPDataY);

                // x is the unchanged matrix; z, y, u, mask, mask1 and mask2 give RP6a (xx⁶)
                // through RP6f (xx¹).
                y_tr = x.Det();
                RP6a = (z.Det() / y_tr);
                RP6b = (y.Det() / y_tr);
                RP6c = (u.Det() / y_tr);
                RP6d = (mask.Det() / y_tr);
                RP6e = (mask1.Det() / y_tr);
                RP6f = (mask2.Det() / y_tr);
            }
            else
            {
                return (-1);
            }

            // RM is only reached when RP passed.
            CenterPixelRM = 0;
            PixelRMatMinAngle = 0;
            MinAngleRM = 0;
            for (i = 0; i < RM.Count; i++)
            {
                if (RM[i].mm == 0)
                    CenterPixelRM = RM[i].pixel;
                if (RM[i].mm == -45)
                    MinAngleRM = RM[i].pixel;
                if (RM[i].mm == 45)
                    PixelRMatMinAngle = RM[i].pixel;

                if (CenterPixelRM != 0 && MinAngleRM != 0)
                    RMmaskflag = true;
            }
            if(RMmaskflag)
            {
                for (i = 0; i < 13; i++)
                    this.RM6cm[i] = 0;
                for (i = 0; i < 7; i++)
                    this.RM6cmy[i] = 0;
                for (i = 0; i < RM.Count; i++)
                {
                    // Prediction from the RM cubic and its residual.
                    xx = RMa * Math.Pow(RM[i].rad_x, 3) + RMb * Math.Pow(RM[i].rad_x, 2) + RMc * Math.Pow(RM[i].rad_x, 1);
                    yy = RM[i].rad_y - xx;

                    RM6cm[12] += Math.Pow(xx, 12);
                    RM6cm[11] += Math.Pow(xx, 11);
                    RM6cm[10] += Math.Pow(xx, 10);
                    RM6cm[9] += Math.Pow(xx, 9);
                    RM6cm[8] += Math.Pow(xx, 8);
                    RM6cm[7] += Math.Pow(xx, 7);
                    RM6cm[6] += Math.Pow(xx, 6);
                    RM6cm[5] += Math.Pow(xx, 5);
                    RM6cm[4] += Math.Pow(xx, 4);
                    RM6cm[3] += Math.Pow(xx, 3);
                    RM6cm[2] += Math.Pow(xx, 2);

                    RM6cmy[6] += yy * Math.Pow(xx, 6);
                    RM6cmy[5] += yy * Math.Pow(xx, 5);
                    RM6cmy[4] += yy * Math.Pow(xx, 4);
                    RM6cmy[3] += yy * Math.Pow(xx, 3);
                    RM6cmy[2] += yy * Math.Pow(xx, 2);
                    RM6cmy[1] += yy * Math.Pow(xx, 1);
                }
                tmp_8 = new double[6, 6];
                tmp_9 = new double[6, 6];
                tmp_10 = new double[6, 6];
                tmp_11 = new double[6, 6];
                tmp_12 = new double[6, 6];
                tmp_13 = new double[6, 6];
                // Same layout built from RM's sums.
                for (i = 0; i < 6; i++)
                    for (int j = 0; j < 6; j++)
                    {
                        this.RMDataX[i, j] = RM6cm[12 - i - j];
                        tmp_8[i, j] = RM6cm[12 - i - j];
                        tmp_9[i, j] = RM6cm[12 - i - j];
                        tmp_10[i, j] = RM6cm[12 - i - j];
                        tmp_11[i, j] = RM6cm[12 - i - j];
                        tmp_12[i, j] = RM6cm[12 - i - j];
                        tmp_13[i, j] = RM6cm[12 - i - j];
                    }
                // Column k of tmp_(k+8) becomes the RM right-hand side.
                for (i = 0; i < 6; i++)
                {
                    this.RMDataY[i, 0] = RM6cmy[6 - i];
                    tmp_8[i, 0] = RMDataY[i, 0];
                    tmp_9[i, 1] = RMDataY[i, 0];
                    tmp_10[i, 2] = RMDataY[i, 0];
                    tmp_11[i, 3] = RMDataY[i, 0];
                    tmp_12[i, 4] = RMDataY[i, 0];
                    tmp_13[i, 5] = RMDataY[i, 0];
                }

                u = new LinearAlgebra.Matrix(RMDataX);
                x = new LinearAlgebra.Matrix(tmp_8);
                y = new LinearAlgebra.Matrix(tmp_9);
                z = new LinearAlgebra.Matrix(tmp_10);
                mask = new LinearAlgebra.Matrix(tmp_11);
                mask1 = new LinearAlgebra.Matrix(tmp_12);
                mask2 = new LinearAlgebra.Matrix(tmp_13);
                mask3 = new LinearAlgebra.Matrix(RMDataY);

                // u is the unchanged matrix; x, y, z, mask, mask1 and mask2 give RM6a (xx⁶)
                // through RM6f (xx¹).
                y_tr = u.Det();
                RM6a = (x.Det() / y_tr);
                RM6b = (y.Det() / y_tr);
                RM6c = (z.Det() / y_tr);
                RM6d = (mask.Det() / y_tr);
                RM6e = (mask1.Det() / y_tr);
                RM6f = (mask2.Det() / y_tr);
            }
            else{
                return (-1);
            }
            // 0 when both right sets passed their checks.
            return (0);
        }

        /// <summary>
        /// Converts degrees to radians: 45 gives π/4 ≈ 0.7854 and −45 gives −0.7854.
        /// </summary>
        public double DegreeToRadian(double angle)
        {
            return Math.PI * angle / 180.0;
        }
    }
}
