/*
 * Handles each decoded hgData packet for the camera setup form by dispatching on its Mode and
 * Module codes. A first switch on Mode alone stores image rows (0x61) and mask rows (0x62) into
 * ImageValue and ImageMask, writing each row into two adjacent columns. A second switch on Module
 * and then Mode updates form controls and fields. Module 0xF0 carries settings not tied to one
 * camera, modules 0xF5 to 0xF8 carry per-camera parameters paired with bLT, bRT, bRB and bLB, and
 * modules 0xE5 to 0xE8 pass bulk LongData into each camera's arrays. Per-camera values reach the
 * shared numeric controls only when CheckOnlyOneCamera returns true and the packet's module
 * matches the set flag.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;

namespace alneMex
{
		public partial class frmSetiCameraSetup : Form
		{
				/// <summary>
				/// Both switches run for every packet, so a row packet is first stored by Mode and
				/// then also checked against the Module switch. For modules 0xE5 to 0xE8, modes
				/// 0x61 and 0x62 match no inner case, so nothing more happens. No lock is taken
				/// here: the image, mask, counter and flag fields are written directly by this
				/// handler.
				/// </summary>
				private void IncommingDataHandler(System.Object sender, hgData e)
				{
						// Row number taken from the first two bytes of LongData. It is used for
						// both image and mask rows.
						ushort cycle_data;
						int iclum;
						int jrow;

						// Dispatches on Mode alone, so image and mask rows are accepted from any
						// module, not only 0xE5 to 0xE8.
						switch (e.Mode) {
						case 0x61:
								// BitConverter reads the two bytes in the machine's byte order.
								// Bytes 0x05,0x00 give row 5 on a little-endian machine. LongData
								// shorter than two bytes makes the call throw before anything is
								// stored.
								cycle_data = BitConverter.ToUInt16(e.LongData, 0);

								// The loop starts at index 0, so the two row-number bytes are also
								// stored as the first two entries of the row. LongDataLen must not
								// exceed LongData's length or ImageValue's first dimension, or
								// indexing throws IndexOutOfRangeException.
								for (iclum = 0; iclum < e.LongDataLen; iclum++) {
										// Each received row is doubled: row 5 fills columns 10 and
										// 11, so the second dimension must hold at least 2 ×
										// (highest row + 1) entries. The ushort is promoted to int
										// before the multiply, so row 65535 gives 131070 without
										// wrapping.
										ImageValue [iclum, cycle_data * 2] = e.LongData [iclum];
										ImageValue [iclum, cycle_data * 2 + 1] = e.LongData [iclum];
								}

								// ReceivedCameraImageSmall is recomputed on every image row. It
								// ends true only when CheckOnlyOneCamera returns true and the row
								// came from the module paired with the set flag (0xE5 with bLT,
								// 0xE6 with bRT, 0xE7 with bRB, 0xE8 with bLB). Example: with bRT
								// set, Module 0xE6 gives true and Module 0xE5 gives false.
								if (CheckOnlyOneCamera()) {
										// The flag is cleared first, so a row from a non-matching
										// module undoes a true left by an earlier row.
										ReceivedCameraImageSmall = false;
										if (bLT && e.Module == 0xE5) {
												ReceivedCameraImageSmall = true;
										}
										if (bRT && e.Module == 0xE6) {
												ReceivedCameraImageSmall = true;
										}
										if (bRB && e.Module == 0xE7) {
												ReceivedCameraImageSmall = true;
										}
										if (bLB && e.Module == 0xE8) {
												ReceivedCameraImageSmall = true;
										}
								} else {
										// When CheckOnlyOneCamera returns false, the flag is
										// cleared whatever the module.
										ReceivedCameraImageSmall = false;
								}


								break;
						case 0x62:
								// Mask rows use the same two-byte row header and the same doubling
								// as image rows, so row 3 fills columns 6 and 7 of ImageMask, with
								// the header bytes stored as the first two entries.
								cycle_data = BitConverter.ToUInt16(e.LongData, 0);
								for (jrow = 0; jrow < e.LongDataLen; jrow++) {
										ImageMask [jrow, cycle_data * 2] = e.LongData [jrow];
										ImageMask [jrow, cycle_data * 2 + 1] = e.LongData [jrow];
								}
								// ReceivedMask is set after every single mask row, not after a
								// whole mask, and nothing in this handler clears it. Mask rows
								// leave ReceivedCameraImageSmall untouched.
								ReceivedMask = true;
								break;
						}


						// The module codes pair up across this switch: 0xF5 and 0xE5 go with bLT
						// and the Cam0 fields, 0xF6 and 0xE6 with bRT and Cam1, 0xF7 and 0xE7 with
						// bRB and Cam2, and 0xF8 and 0xE8 with bLB and Cam3.
						switch (e.Module) {
						// Values under module 0xF0 are applied without checking CheckOnlyOneCamera
						// or any camera flag.
						case 0xf0:
								switch (e.Mode) {
								case 0x91:
										// Green marks a Received value and blue marks every other
										// status. Unlike the per-camera cases, this else branch
										// does not test for RequestSent explicitly. Only an exact
										// 0.0 shows OFF, so 0.001 or any negative value shows ON.
										if (e.Status == DataStatusType.Received) {
												if (e.Data == 0.0) {
														SetTextInvoke(txtUSB, "OFF", Color.Green);
												} else {
														SetTextInvoke(txtUSB, "ON", Color.Green);
												}
										} else {
												if (e.Data == 0.0) {
														SetTextInvoke(txtUSB, "OFF", Color.Blue);
												} else {
														SetTextInvoke(txtUSB, "ON", Color.Blue);
												}
										}
										break;
								case 0x78:
										// Cross_data is stored whatever the status, and no control
										// is updated.
										Cross_data = e.Data;
										break;
								case 0x40:
										//0x01010101(16843009) = No backup image
										if (e.Data >= 16843009) {
												// At or above the threshold, true goes to
												// btnCam_backup and btnCam_Save and false goes to
												// btnBackup_mem. The comparison is made on the
												// double, so 16843008.5 falls into the lower branch.
												SetButtonInvoke(btnCam_backup, true);
												SetButtonInvoke(btnCam_Save, true);
												SetButtonInvoke(btnBackup_mem, false);
										} else {
												// Below the threshold btnBackup_mem is not passed to
												// SetButtonInvoke, so it keeps whatever state it
												// already had.
												SetButtonInvoke(btnCam_backup, false);
												SetButtonInvoke(btnCam_Save, false);
										}

										break;
								case 0x42:
										// Exact double equality is used: only 4000 or 4100 pass
										// true to both btnAutoWave buttons, while 4050 or 4000.5
										// pass false to both. Status is not checked.
										if ((e.Data == 4000) || (e.Data == 4100)) {
												SetButtonInvoke(btnAutoWave_RT, true);
												SetButtonInvoke(btnAutoWave_LT, true);
										} else {
												SetButtonInvoke(btnAutoWave_RT, false);
												SetButtonInvoke(btnAutoWave_LT, false);
										}
										break;
								case 0xfb:
										// Only a Received status updates the radio buttons, and
										// exactly one of the three gets true for 0, 1 or 2. Any
										// other value, such as 3 or 1.5, and any other status
										// leave all three unchanged.
										if (e.Status == DataStatusType.Received) {
												if (e.Data == 0) {
														SetRadioButtonInvoke(rbSetAuto, true);
														SetRadioButtonInvoke(rbSetSemiAuto, false);
														SetRadioButtonInvoke(rbSetMenual, false);
												} else if (e.Data == 1) {
														SetRadioButtonInvoke(rbSetAuto, false);
														SetRadioButtonInvoke(rbSetSemiAuto, true);
														SetRadioButtonInvoke(rbSetMenual, false);
												} else if (e.Data == 2) {
														SetRadioButtonInvoke(rbSetAuto, false);
														SetRadioButtonInvoke(rbSetSemiAuto, false);
														SetRadioButtonInvoke(rbSetMenual, true);
												}
										}
										break;
								}
								break;
						// Module 0xF5 is the camera paired with bLT and Cam0. The 0xF6, 0xF7 and
						// 0xF8 blocks repeat this case layout and differ only in flag, Min/Max
						// fields, labels and shift-angle control, so the four blocks stay
						// parallel.
						case 0xF5:
								switch (e.Mode) {
								case 0x50:
										// Min and Max are stored and shown for any status and any
										// camera selection, unlike the gated cases below. The
										// label text comes from double.ToString with the current
										// culture, so 12.5 may show as 12,5.
										Cam0_Min = e.Data;
										SetLabelInvoke(lblMinLT, e.Data.ToString());
										break;
								case 0x51:
										Cam0_Max = e.Data;
										SetLabelInvoke(lblMaxLT, e.Data.ToString());
										break;
								case 0x52:
										// The numeric controls are shared by all four cameras.
										// They are written only when CheckOnlyOneCamera returns
										// true and bLT is set, so a packet from another camera
										// cannot overwrite what is shown. Statuses other than
										// Received and RequestSent change nothing.
										if (CheckOnlyOneCamera()) {
												if (bLT) {
														if (e.Status == DataStatusType.Received) {
																// Decimal conversion of a double outside
																// Decimal's range throws OverflowException.
																// SetNumericUpDownInvoke's handling of values beyond
																// the control's range is not shown here.
																SetNumericUpDownInvoke(numCtRate, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numCtRate, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x92:
										if (CheckOnlyOneCamera()) {
												if (bLT) {
														if (e.Status == DataStatusType.Received) {
																// A Received exposure is shown only when
																// EXP_temp_cnt is 0 or 1 on arrival, and the counter
																// is read before the reset below. Example: with the
																// counter at 3, the green update is skipped but the
																// counter still drops to 0, so the next Received
																// exposure is shown unless the counter is raised in
																// between.
																if (EXP_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numEXPO, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																// A RequestSent value bypasses the counter gate and
																// is always written in blue.
																SetNumericUpDownInvoke(numEXPO, (Decimal)e.Data, Color.Blue);
														}
														// EXP_bool is set and EXP_temp_cnt is cleared for
														// any status once the camera check passes, including
														// statuses that update no control.
														EXP_bool = true;
														EXP_temp_cnt = 0;
												}
										}
										break;
								case 0x93:
										if (CheckOnlyOneCamera()) {
												if (bLT) {
														if (e.Status == DataStatusType.Received) {
																// Gain uses the same gate and reset as exposure,
																// with GAIN_temp_cnt and GAIN_bool.
																if (GAIN_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numGAIN, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numGAIN, (Decimal)e.Data, Color.Blue);
														}
														GAIN_bool = true;
														GAIN_temp_cnt = 0;
												}
										}
										break;
								case 0x94:
										if (CheckOnlyOneCamera()) {
												if (bLT) {
														if (e.Status == DataStatusType.Received) {
																// X start uses the same gate and reset, with
																// XStart_temp_cnt and XStart_bool.
																if (XStart_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numXStart, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numXStart, (Decimal)e.Data, Color.Blue);
														}
														XStart_bool = true;
														XStart_temp_cnt = 0;
												}
										}
										break;
								case 0x95:
										if (CheckOnlyOneCamera()) {
												if (bLT) {
														if (e.Status == DataStatusType.Received) {
																// Y start uses the same gate and reset, with
																// YStart_temp_cnt and YStart_bool.
																if (YStart_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numYStart, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numYStart, (Decimal)e.Data, Color.Blue);
														}
														YStart_bool = true;
														YStart_temp_cnt = 0;
												}
										}
										break;
								case 0x96:
										if (CheckOnlyOneCamera()) {
												if (bLT) {
														if (e.Status == DataStatusType.Received) {
																// Resolution, blanking and AGC values (0x96 to 0x99
																// and 0x9B) have no counter gate, so every Received
																// or RequestSent packet for the selected camera is
																// written.
																SetNumericUpDownInvoke(numXRESOL, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numXRESOL, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x97:
										if (CheckOnlyOneCamera()) {
												if (bLT) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numYRESOL, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numYRESOL, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x98:
										if (CheckOnlyOneCamera()) {
												if (bLT) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numHBLANK, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numHBLANK, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x99:
										if (CheckOnlyOneCamera()) {
												if (bLT) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numVBLANK, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numVBLANK, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x9B:
										if (CheckOnlyOneCamera()) {
												if (bLT) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numAGC, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numAGC, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x9A:
										if (CheckOnlyOneCamera()) {
												if (bLT) {
														if (e.Status == DataStatusType.Received) {
																// Each camera block writes its own shift-angle
																// control, and numLT_SHIFT_ANGLE is written only
																// from module 0xF5.
																SetNumericUpDownInvoke(numLT_SHIFT_ANGLE, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numLT_SHIFT_ANGLE, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0xA0:
										if (CheckOnlyOneCamera()) {
												if (bLT) {
												}
										}
										break;
								case 0xA1:
										if (CheckOnlyOneCamera()) {
												if (bLT) {
												}
										}
										break;
								}
								break;
						// Same layout as module 0xF5, gated on bRT and storing into Cam1_Min,
						// Cam1_Max, lblMinRT, lblMaxRT and numRT_SHIFT_ANGLE.
						case 0xF6:
								switch (e.Mode) {
								case 0x50:
										// Stored and shown whether or not bRT is the selected
										// camera.
										Cam1_Min = e.Data;
										SetLabelInvoke(lblMinRT, e.Data.ToString());
										break;
								case 0x51:
										Cam1_Max = e.Data;
										SetLabelInvoke(lblMaxRT, e.Data.ToString());
										break;
								case 0x52:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
														if (e.Status == DataStatusType.Received) {
																// numCtRate is the same control the other three
																// blocks write. What it shows is the last value from
																// the block whose flag passed the gate.
																SetNumericUpDownInvoke(numCtRate, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numCtRate, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x92:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
														if (e.Status == DataStatusType.Received) {
																// EXP_temp_cnt and EXP_bool are the same fields the
																// 0xF5 block uses, not per-camera copies, so this
																// reset affects the gate for whichever camera is
																// selected next.
																if (EXP_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numEXPO, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numEXPO, (Decimal)e.Data, Color.Blue);
														}
														EXP_bool = true;
														EXP_temp_cnt = 0;
												}
										}
										break;
								case 0x93:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
														if (e.Status == DataStatusType.Received) {
																if (GAIN_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numGAIN, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numGAIN, (Decimal)e.Data, Color.Blue);
														}
														GAIN_bool = true;
														GAIN_temp_cnt = 0;
												}
										}

										break;
								case 0x94:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
														if (e.Status == DataStatusType.Received) {
																if (XStart_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numXStart, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numXStart, (Decimal)e.Data, Color.Blue);
														}
														XStart_bool = true;
														XStart_temp_cnt = 0;
												}
										}
										break;
								case 0x95:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
														if (e.Status == DataStatusType.Received) {
																if (YStart_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numYStart, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numYStart, (Decimal)e.Data, Color.Blue);
														}
														YStart_bool = true;
														YStart_temp_cnt = 0;
												}
										}
										break;
								case 0x96:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numXRESOL, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numXRESOL, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x97:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numYRESOL, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numYRESOL, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x98:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numHBLANK, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numHBLANK, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x99:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numVBLANK, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numVBLANK, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x9B:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numAGC, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numAGC, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x9A:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
														if (e.Status == DataStatusType.Received) {
																// numRT_SHIFT_ANGLE is written only from module
																// 0xF6.
																SetNumericUpDownInvoke(numRT_SHIFT_ANGLE, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numRT_SHIFT_ANGLE, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0xA0:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
												}
										}
										break;
								case 0xA1:
										if (CheckOnlyOneCamera()) {
												if (bRT) {
												}
										}
										break;
								}
								break;
						// Same layout as module 0xF5, gated on bRB and storing into Cam2_Min,
						// Cam2_Max, lblMinRB, lblMaxRB and numRB_SHIFT_ANGLE.
						case 0xF7:
								switch (e.Mode) {
								case 0x50:
										Cam2_Min = e.Data;
										SetLabelInvoke(lblMinRB, e.Data.ToString());
										break;
								case 0x51:

										// Stored and shown whether or not bRB is the selected
										// camera.
										Cam2_Max = e.Data;
										SetLabelInvoke(lblMaxRB, e.Data.ToString());
										break;
								case 0x52:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numCtRate, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numCtRate, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x92:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
														if (e.Status == DataStatusType.Received) {
																if (EXP_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numEXPO, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numEXPO, (Decimal)e.Data, Color.Blue);
														}
														EXP_bool = true;
														EXP_temp_cnt = 0;
												}
										}
										break;
								case 0x93:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
														if (e.Status == DataStatusType.Received) {
																if (GAIN_temp_cnt <= 1) {
																		// The gain gate reads the shared GAIN_temp_cnt, so
																		// the same counter value decides for all four
																		// modules.
																		SetNumericUpDownInvoke(numGAIN, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numGAIN, (Decimal)e.Data, Color.Blue);
														}
														GAIN_bool = true;
														GAIN_temp_cnt = 0;
												}
										}

										break;
								case 0x94:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
														if (e.Status == DataStatusType.Received) {
																if (XStart_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numXStart, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numXStart, (Decimal)e.Data, Color.Blue);
														}
														XStart_bool = true;
														XStart_temp_cnt = 0;
												}
										}
										break;
								case 0x95:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
														if (e.Status == DataStatusType.Received) {
																if (YStart_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numYStart, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numYStart, (Decimal)e.Data, Color.Blue);
														}
														YStart_bool = true;
														YStart_temp_cnt = 0;
												}
										}
										break;
								case 0x96:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numXRESOL, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numXRESOL, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x97:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numYRESOL, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numYRESOL, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x98:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numHBLANK, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numHBLANK, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x99:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numVBLANK, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numVBLANK, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x9B:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numAGC, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numAGC, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x9A:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
														if (e.Status == DataStatusType.Received) {
																// numRB_SHIFT_ANGLE is written only from module
																// 0xF7.
																SetNumericUpDownInvoke(numRB_SHIFT_ANGLE, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numRB_SHIFT_ANGLE, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0xA0:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
												}
										}
										break;
								case 0xA1:
										if (CheckOnlyOneCamera()) {
												if (bRB) {
												}
										}
										break;
								}
								break;
						// Same layout as module 0xF5, gated on bLB and storing into Cam3_Min,
						// Cam3_Max, lblMinLB, lblMaxLB and numLB_SHIFT_ANGLE.
						case 0xF8:
								switch (e.Mode) {
								case 0x50:
										// Stored and shown whether or not bLB is the selected
										// camera.
										Cam3_Min = e.Data;
										SetLabelInvoke(lblMinLB, e.Data.ToString());
										break;
								case 0x51:
										Cam3_Max = e.Data;
										SetLabelInvoke(lblMaxLB, e.Data.ToString());
										break;
								case 0x52:
										if (CheckOnlyOneCamera()) {
												if (bLB) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numCtRate, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numCtRate, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x92:

										if (CheckOnlyOneCamera()) {
												if (bLB) {
														if (e.Status == DataStatusType.Received) {
																if (EXP_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numEXPO, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numEXPO, (Decimal)e.Data, Color.Blue);
														}
														EXP_bool = true;
														EXP_temp_cnt = 0;
												}
										}
										break;
								case 0x93:
										if (CheckOnlyOneCamera()) {
												if (bLB) {
														if (e.Status == DataStatusType.Received) {
																if (GAIN_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numGAIN, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numGAIN, (Decimal)e.Data, Color.Blue);
														}
														// Here the counter is cleared before the flag is
														// set, the reverse of the other blocks. Both
														// assignments finish before the handler returns, so
														// the final state is the same.
														GAIN_temp_cnt = 0;
														GAIN_bool = true;
												}
										}

										break;
								case 0x94:
										if (CheckOnlyOneCamera()) {
												if (bLB) {
														if (e.Status == DataStatusType.Received) {
																if (XStart_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numXStart, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numXStart, (Decimal)e.Data, Color.Blue);
														}
														XStart_bool = true;
														XStart_temp_cnt = 0;
												}
										}
										break;
								case 0x95:
										if (CheckOnlyOneCamera()) {
												if (bLB) {
														if (e.Status == DataStatusType.Received) {
																if (YStart_temp_cnt <= 1) {
																		SetNumericUpDownInvoke(numYStart, (Decimal)e.Data, Color.Green);
																}
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numYStart, (Decimal)e.Data, Color.Blue);
														}
														YStart_bool = true;
														YStart_temp_cnt = 0;
												}
										}
										break;
								case 0x96:
										if (CheckOnlyOneCamera()) {
												if (bLB) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numXRESOL, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numXRESOL, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x97:
										if (CheckOnlyOneCamera()) {
												if (bLB) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numYRESOL, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numYRESOL, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x98:
										if (CheckOnlyOneCamera()) {
												if (bLB) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numHBLANK, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numHBLANK, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x99:
										if (CheckOnlyOneCamera()) {
												if (bLB) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numVBLANK, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numVBLANK, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x9B:
										if (CheckOnlyOneCamera()) {
												if (bLB) {
														if (e.Status == DataStatusType.Received) {
																SetNumericUpDownInvoke(numAGC, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numAGC, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0x9A:
										if (CheckOnlyOneCamera()) {
												if (bLB) {
														if (e.Status == DataStatusType.Received) {
																// numLB_SHIFT_ANGLE is written only from module
																// 0xF8.
																SetNumericUpDownInvoke(numLB_SHIFT_ANGLE, (Decimal)e.Data, Color.Green);
														} else if (e.Status == DataStatusType.RequestSent) {
																SetNumericUpDownInvoke(numLB_SHIFT_ANGLE, (Decimal)e.Data, Color.Blue);
														}
												}
										}
										break;
								case 0xA0:
										if (CheckOnlyOneCamera()) {
												if (bLB) {
												}
										}
										break;
								case 0xA1:
										if (CheckOnlyOneCamera()) {
												if (bLB) {
												}
										}
										break;
								}
								break;

						// Modules 0xE5 to 0xE8 carry bulk arrays: modes 0x20, 0x21 and 0x22 pass
						// LongData to CopyArray with Cam0_DF, Cam0_CT or Cam0_FD. Other modes
						// under this module, including the row modes handled in the first switch,
						// do nothing here.
						case 0xE5:
								switch (e.Mode) {
								case 0x20:
										CopyArray(e.LongData, Cam0_DF);
										break;
								case 0x21:
										CopyArray(e.LongData, Cam0_CT);
										break;
								case 0x22:
										CopyArray(e.LongData, Cam0_FD);
										break;
								}
								break;
						// Same mode-to-array routing for the Cam1 arrays, the module paired with
						// bRT.
						case 0xE6:
								switch (e.Mode) {
								case 0x20:
										CopyArray(e.LongData, Cam1_DF);
										break;
								case 0x21:
										CopyArray(e.LongData, Cam1_CT);
										break;
								case 0x22:
										CopyArray(e.LongData, Cam1_FD);
										break;
								}
								break;
						// Same mode-to-array routing for the Cam2 arrays, the module paired with
						// bRB.
						case 0xE7:
								switch (e.Mode) {
								case 0x20:
										CopyArray(e.LongData, Cam2_DF);
										break;
								case 0x21:
										CopyArray(e.LongData, Cam2_CT);
										break;
								case 0x22:
										CopyArray(e.LongData, Cam2_FD);
										break;
								}
								break;
						// Same mode-to-array routing for the Cam3 arrays, the module paired with
						// bLB.
						case 0xE8:
								switch (e.Mode) {
								case 0x20:
										CopyArray(e.LongData, Cam3_DF);
										break;
								case 0x21:
										CopyArray(e.LongData, Cam3_CT);
										break;
								case 0x22:
										CopyArray(e.LongData, Cam3_FD);
										break;
								}
								break;
						case 0xF1:
								break;
						case 0xF2:
								break;
						case 0xF3:
								break;
						case 244:
								break;
						// Unlisted modules are ignored. An unknown Mode under a listed module
						// likewise leaves its inner switch with no effect.
						default:
								break;
						}
				}
		}
}
