/*
 * Holds the register map and the shared request state for reading and writing governor registers
 * with Modbus function codes. Constants give the start addresses and lengths, the write item codes
 * that also index WrittenMessages, and the read item codes attached to each request.
 * InitWrittenMessages fills the display labels for the write codes, with position wording for
 * HSG100. Initialize rebuilds the static RequestedItems list and empties the WrittenItems queue.
 * Changes to the static length fields therefore only show up in the requests after Initialize runs
 * again.
 */
using System.Collections.Generic;

namespace SpeedGovernorConfiguration
{
    public class UpdatedItems
    {
        /// <summary>
        /// Static and writable; Initialize reads it each time to decide how many holding-register
        /// requests to build and how long they are.
        /// </summary>
        public static ushort HoldingRegisterLength = 20;
        /// <summary>
        /// The largest count one holding-register request may carry; a longer HoldingRegisterLength
        /// is split across two requests.
        /// </summary>
        public static ushort MaxHoldingRegisterRequestLength = 27;
        public static ushort InputRegisterLength = 6;
        public static ushort HoldingRegisterLscuLength = 25;
        public static ushort InputRegisterLscuLength = 4;

        /// <summary>
        /// With a length of 12, the SG300 speed-selection block covers registers 79 to 90. It is
        /// only requested when Initialize is called with initType 2.
        /// </summary>
        public static ushort HoldingRegSG300SpeedSelStartId = 79;
        public static ushort HoldingRegSG300SpeedSelLength = 12;

        //HoldingRegister Messages
        public const ushort ControllerTypeId = 54;

        /// <summary>
        /// Holding and input reads both begin at address 50. HoldingRegistersStartId is just
        /// another name for the same value.
        /// </summary>
        public const ushort HoldingRegisterStartId = 50;
        public const ushort HoldingRegistersStartId = HoldingRegisterStartId;
        public const ushort InputRegisterStartId = 50;

        /// <summary>
        /// Initialize does not use the start addresses of these zero-based blocks.
        /// </summary>
        public const ushort HoldingRegisterLscuStartId = 0;
        public const ushort InputRegisterLscuStartId = 0;

        /// <summary>
        /// The write codes 0 to 50 double as indexes into WrittenMessages. The gaps at 29 to 33 and
        /// 38 to 39 have no named constant.
        /// </summary>
        public const ushort OverSpeedWrite = 0;
        public const ushort StartPosWrite = 1;
        public const ushort SpeedRampWrite = 2;
        public const ushort FuelRampWrite = 3;
        public const ushort CrankTermWrite = 4;
        public const ushort SpeedTimeFsWrite = 5;
        public const ushort SpeedTimeDsWrite = 6;
        public const ushort IdleSpeedWrite = 7;
        public const ushort Speed3Write = 8; 
        public const ushort Speed2Write = 9;
        public const ushort Speed1Write = 10;
        public const ushort GearTeethWrite = 11;

        public const ushort PidDerivative2Write = 12; //Position PID 1 derivative SG1000
        public const ushort PidIntegrator2Write = 13; //Position PID 1 integrator
        public const ushort PidGain2Write = 14; //Position PID 1 gain

        public const ushort PidDerivative1Write = 15; //Speed PID 1 derivative
        public const ushort PidIntegrator1Write = 16; //Speed PID 1 integrator
        public const ushort PidGain1Write = 17; //Speed PID 1 gain

        public const ushort CurrentLimitWrite = 18;
        public const ushort PidLoopTimeWrite = 19;
        public const ushort DroopWrite = 20;
        public const ushort FullLoadCurrentWrite = 21;
        public const ushort DroopSpeedWrite = 22;

        public const ushort PidDerivative4Write = 23; //Position PID 2 derivative SG1000
        public const ushort PidIntegrator4Write = 24; //Position PID 2 integrator
        public const ushort PidGain4Write = 25; //Position PID 2 gain

        public const ushort PidDerivative3Write = 26; //Speed PID 2 derivative
        public const ushort PidIntegrator3Write = 27; //Speed PID 2 integrator
        public const ushort PidGain3Write = 28; //Speed PID 2 gain


        /// <summary>
        /// 34 follows 28 with no named codes in between; InitWrittenMessages labels 29 directly for
        /// HSG100 only.
        /// </summary>
        public const ushort NoLoadCurrentWrite = 34;
        public const ushort AccelerationTimeWrite = 35;
        public const ushort DecelerationTimeWrite = 36;

        public const ushort CanProtocolWrite = 37;

        public const ushort RestoreStartUpValuesWrite = 40;
        public const ushort RestoreStartUpValuesSecondWrite = 41;

        /// <summary>
        /// Declared int, unlike the ushort codes around it.
        /// </summary>
        public const int ConfigurationWrite = 42;
        public const ushort ConfigurationSecondWrite = 43;

        public const ushort BiasVoltageWrite = 44;
        public const ushort OvercurrentshutdownWrite = 45;
        public const ushort OverspeedlatchingWrite = 46;
        public const ushort ExtspeedInputWrite = 47;

        public const ushort FSSpeedTrimWrite = 48;

        public const ushort SpeedSelectionWrite = 49;
        public const ushort HoldingCurrentWrite = 50;

        //Input Register Messages
        public const int ControllerType = 55;
        /// <summary>
        /// Read item codes run from 55 to 72, so they never collide with the write codes 0 to 50
        /// carried in the same ItemNameCode field.
        /// </summary>
        public const int HoldingRegisterStart = 56;
        public const int InputRegisterStart = 57;
        public const int HoldingRegisterLscuStart = 58;
        public const int InputRegisterLscuStart = 59;
        public const int HoldingRegisterSecondStart = 60;

        public const int WordControllerType = 70;
        public const int HSG100AdvancedOptions = 71;

        public const int SG300SpeedSelection = 72;


        /// <summary>
        /// InitWrittenMessages fills only some of the 100 slots; the rest stay null.
        /// </summary>
        public static string[] WrittenMessages = new string[100];
        /// <summary>
        /// Nothing here fills these two slots.
        /// </summary>
        public static string[] AdvancedWrittenMessages = new string[2];

        /// <summary>
        /// Shared by every caller; Initialize clears both collections before adding anything.
        /// </summary>
        public static List<RequestedItem> RequestedItems = new List<RequestedItem>();
        public static Queue<WrittenItem> WrittenItems = new Queue<WrittenItem>();
        
        /// <summary>
        /// A fixed default location in the drive root; being static, it can be reassigned.
        /// </summary>
        public static string ConfigurationSaveFilePath = @"C:\SpeedGovernorConfiguration.xml";

        /// <summary>
        /// Entries are overwritten but never cleared. After an HSG100 call, a later call for
        /// another type leaves the HSG100 labels in slots 23 to 29.
        /// </summary>
        public static void InitWrittenMessages(int controllerType)
        {
            WrittenMessages[OverSpeedWrite] = "Over speed";
            WrittenMessages[StartPosWrite] = "Start position";
            WrittenMessages[SpeedRampWrite] = "Speed ramp";
            WrittenMessages[FuelRampWrite] = "Fuel ramp";
            WrittenMessages[CrankTermWrite] = "Crank termination";
            WrittenMessages[SpeedTimeFsWrite] = "Speed time FS";
            WrittenMessages[SpeedTimeDsWrite] = "Speed time DS";
            WrittenMessages[IdleSpeedWrite] = "Idle speed";
            WrittenMessages[Speed3Write] = "Speed 3";
            WrittenMessages[Speed2Write] = "Speed 2";
            WrittenMessages[Speed1Write] = "Speed 1";
            WrittenMessages[GearTeethWrite] = "Gear teeth";

            WrittenMessages[CurrentLimitWrite] = "Current limit";
            WrittenMessages[PidLoopTimeWrite] = "PID loop time";
            WrittenMessages[DroopWrite] = "Droop";

            // The type is compared with (int)Main.ControllerType.HSG100, which is 1000; every
            // other value, including UNDEFINED, gets the current wording.
            if(controllerType == (int)Main.ControllerType.HSG100)
            {
                WrittenMessages[FullLoadCurrentWrite] = "Full load Position";
                WrittenMessages[NoLoadCurrentWrite] = "No load Position";
            }
            else
            {
                WrittenMessages[FullLoadCurrentWrite] = "Full Load current";
                WrittenMessages[NoLoadCurrentWrite] = "No load current";
            }

            WrittenMessages[DroopSpeedWrite] = "Droop speed";
            WrittenMessages[AccelerationTimeWrite] = "Acceleration time";
            WrittenMessages[DecelerationTimeWrite] = "Deceleration time";
            WrittenMessages[CanProtocolWrite] = "Setting bit";

            // Only HSG100 gets labels for the second PID set (23 to 28) and for slot 29; other
            // types label only 12 to 17.
            if (controllerType == (int)Main.ControllerType.HSG100)
            {
                WrittenMessages[PidDerivative2Write] = "Position PID 1 derivative";
                WrittenMessages[PidIntegrator2Write] = "Position PID 1 integrator";
                WrittenMessages[PidGain2Write] = "Position PID 1 gain";

                WrittenMessages[PidDerivative1Write] = "Speed PID 1 derivative";
                WrittenMessages[PidIntegrator1Write] = "Speed PID 1 integrator";
                WrittenMessages[PidGain1Write] = "Speed PID 1 gain";

                WrittenMessages[PidDerivative4Write] = "Position PID 2 derivative";
                WrittenMessages[PidIntegrator4Write] = "Position PID 2 integrator";
                WrittenMessages[PidGain4Write] = "Position PID 2 gain";

                WrittenMessages[PidDerivative3Write] = "Speed PID 2 derivative";
                WrittenMessages[PidIntegrator3Write] = "Speed PID 2 integrator";
                WrittenMessages[PidGain3Write] = "Speed PID 2 gain";
                // Slot 29 has no named constant, so the index is written directly.
                WrittenMessages[29] = "Direction setting";
            }
            else
            {
                WrittenMessages[PidDerivative2Write] = "PID derivative 2";
                WrittenMessages[PidIntegrator2Write] = "PID integrator 2";
                WrittenMessages[PidGain2Write] = "PID gain 2";

                WrittenMessages[PidDerivative1Write] = "PID derivative 1";
                WrittenMessages[PidIntegrator1Write] = "PID integrator 1";
                WrittenMessages[PidGain1Write] = "PID gain 1";
            }

            WrittenMessages[HoldingCurrentWrite] = "Holding current";
        }

        /// <summary>
        /// The list order is fixed: the input-register read sits at index 0, then one or two
        /// holding reads, then an optional extra block chosen by initType. Values other than 1 and
        /// 2 add nothing extra.
        /// </summary>
        public static void Initialize(int initType=0)
        {
            WrittenItems.Clear();
            RequestedItems.Clear();

            // The input registers are always polled first.
            RequestedItems.Add(new RequestedItem(BaseTerm.ModbusFunctionConstants.ReadInputRegisters, InputRegisterStartId, InputRegisterLength, InputRegisterStart));
            // With the default 20 ≤ 27, a single request reads 20 registers starting at 50, so
            // registers 50 to 69. A length of 30 would give 27 registers from 50 plus 3 more from
            // 77, the second request tagged HoldingRegisterSecondStart.
            if(HoldingRegisterLength > MaxHoldingRegisterRequestLength)
            {
                // Function code 3 is the Modbus read-holding-registers code.
                RequestedItems.Add(new RequestedItem(3, HoldingRegisterStartId, MaxHoldingRegisterRequestLength, HoldingRegisterStart));
                RequestedItems.Add(new RequestedItem(3, (ushort)(HoldingRegisterStartId + MaxHoldingRegisterRequestLength), (ushort)(HoldingRegisterLength - MaxHoldingRegisterRequestLength), HoldingRegisterSecondStart)); 
            }
            else
            {
                RequestedItems.Add(new RequestedItem(3, HoldingRegisterStartId, UpdatedItems.HoldingRegisterLength, HoldingRegisterStart));
            }
            // The start address is 50 + 29 = 79, the same address as the SG300 speed-selection
            // block used by initType 2.
            if (initType == 1)
            {
                // This reads 6 registers from 79, where the no-load position is written: 79 no-load
                // position, 80 the advanced option word, 81/82 acceleration and deceleration.
                RequestedItems.Add(new RequestedItem(3, (ushort)(HoldingRegisterStartId + 29), 6, HSG100AdvancedOptions));
            }
            else if (initType == 2)
            {
                // Reads 12 registers starting at 79, tagged SG300SpeedSelection.
                RequestedItems.Add(new RequestedItem(3, HoldingRegSG300SpeedSelStartId, HoldingRegSG300SpeedSelLength, SG300SpeedSelection));
            }
        }
    }
}
