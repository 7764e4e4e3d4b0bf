/*
 * Simulates how one mock characteristic's stored bytes change when commands arrive, by overriding
 * the per-command-ID handlers of MockActiveProgramInfoBase. Each handler switches on the command
 * classifier, rewrites a bit field inside InternalValue from the payload (mostly senderValue[4]),
 * and reports through changed whether the classifier was recognised. One classifier can mean
 * different edits under different IDs: KEY_NAV_BEEPVL sets bit 6 of byte 2 under ID 1 but clears
 * it under ID 2. Fields are written as (old & keepMask) | newBits, so bits outside the field
 * survive.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.DeviceMock.Characteristic
{
    internal class MockActiveProgramInfoFW6 : MockActiveProgramInfoBase
    {
        public MockActiveProgramInfoFW6(Guid id, string name, byte[] value, Plugin.BLE.Abstractions.Contracts.IService service, Plugin.BLE.Abstractions.Contracts.ICharacteristic characteristic)
            : base(id, name, value, service, characteristic)
        {
        }

        protected override void HandleCommandId1(EnumCommandClassifier classifier, byte[] senderValue, out bool changed)
        {
            // Starts true and is reset only in default, so a listed classifier reports a change
            // even when the written bits equal the old ones.
            changed = true;
            switch (classifier)
            {
                // Bytes 13 and 14 take senderValue[4] and senderValue[3] whole. Byte 15 keeps its
                // upper four bits and has senderValue[2] ORed in.
                case EnumCommandClassifier.GLOBAL_EQ_GOPT_HARMSWT:
                    { InternalValue[13] = senderValue[4]; InternalValue[14] = (Byte)(senderValue[3]); InternalValue[15] = (Byte)((InternalValue[15] & 0xF0) | senderValue[2]); }
                    break;

                // 0xBF clears bit 6 and 0x40 sets it, so byte 2 = 0x00 becomes 0x40. The payload
                // is not read.
                case EnumCommandClassifier.KEY_NAV_BEEPVL:
                    { InternalValue[2] = (Byte)((InternalValue[2] & 0xBF) | 0x40); }
                    break;

                // Low nibble of byte 16 takes the payload, and the upper nibble is kept.
                case EnumCommandClassifier.TINNITUSGEN_REVBRSPL_SEL_MAXAMP:
                    { InternalValue[16] = (Byte)((InternalValue[16] & 0xF0) | senderValue[4]); }
                    break;

                // The payload is shifted into bits 5 to 7 of byte 4, so senderValue[4] = 3 turns
                // byte 4 = 0x1F into 0x7F. The Byte cast drops anything shifted past bit 7.
                case EnumCommandClassifier.DYNEQ_TRES_CRVTRHMZONGVNG:
                    { InternalValue[4] = (Byte)((InternalValue[4] & 0x1F) | (senderValue[4] << 5)); }
                    break;
                default:
                    changed = false;
                    break;
            }
        }

        protected override void HandleCommandId2(EnumCommandClassifier classifier, byte[] senderValue, out bool changed)
        {
            changed = true;
            switch (classifier)
            {
                // The low nibble of byte 3 gets a fixed code chosen by command ID: 0 here, 1 under
                // ID 5, 3 under ID 6, 2 under ID 7 and 4 under ID 8.
                case EnumCommandClassifier.TINNITUSGEN_REVBRSPL_SEN_RELSPL:
                    { InternalValue[3] = (Byte)((InternalValue[3] & 0xF0) | 0x00); }
                    break;

                // The payload goes into bit 7 of byte 0, so senderValue[4] = 1 ORs in 0x80. Bits
                // shifted past bit 7 are dropped by the cast, and ID 3 repeats this edit.
                case EnumCommandClassifier.BIN_BF_BF_BF:
                    { InternalValue[0] = (Byte)((InternalValue[0] & 0x7F) | (senderValue[4] << 7)); }
                    break;

                // Clears bit 6 of byte 2, undoing the ID 1 edit for the same classifier.
                case EnumCommandClassifier.KEY_NAV_BEEPVL:
                    { InternalValue[2] = (Byte)((InternalValue[2] & 0xBF) | 0x00); }
                    break;

                default:
                    changed = false;
                    break;
            }
        }

        protected override void HandleCommandId3(EnumCommandClassifier classifier, byte[] senderValue, out bool changed)
        {
            changed = true;
            switch (classifier)
            {
                case EnumCommandClassifier.bin_fwrs:
                    {
                        // The low nibble of byte 0 takes the payload. A payload below 0x0F also
                        // clears bit 6 of byte 2, while 0x0F leaves that bit as it was.
                        InternalValue[0] = (Byte)((InternalValue[0] & 0xF0) | senderValue[4]);
                        if (senderValue[4] < 0xF)
                        {
                            InternalValue[2] = (Byte)((InternalValue[2] & 0xBF) | 0x00);
                        }
                    }
                    break;

                // 0x8F clears bits 4 to 6 of byte 0 for the shifted payload, so senderValue[4] = 5
                // puts 0x50 there.
                case EnumCommandClassifier.bin_st2loud:
                    { InternalValue[0] = (Byte)((InternalValue[0] & 0x8F) | (senderValue[4] << 4)); }
                    break;

                case EnumCommandClassifier.BIN_BF_BF_BF:
                    { InternalValue[0] = (Byte)((InternalValue[0] & 0x7F) | (senderValue[4] << 7)); }
                    break;

                case EnumCommandClassifier.bin_fbsupp:
                    { InternalValue[1] = (Byte)((InternalValue[1] & 0xF0) | senderValue[4]); }
                    break;

                // Sets bit 7 of byte 2. ID 4 clears the same bit.
                case EnumCommandClassifier.KEY_NAV_BEEPVL:
                    { InternalValue[2] = (Byte)((InternalValue[2] & 0x7F) | 0x80); }
                    break;

                // 0xE7 clears bits 3 and 4 of byte 4, which then take the payload shifted left by
                // 3.
                case EnumCommandClassifier.FENV_BURSTCNT:
                    { InternalValue[4] = (Byte)((InternalValue[4] & 0xE7) | (senderValue[4] << 3)); }
                    break;

                case EnumCommandClassifier.bin_shgn_CONCOSPL:
                    { InternalValue[9] = (Byte)((InternalValue[9] & 0xF0) | senderValue[4]); }
                    break;

                default:
                    changed = false;
                    break;
            }
        }

        protected override void HandleCommandId4(EnumCommandClassifier classifier, byte[] senderValue, out bool changed)
        {
            changed = true;
            switch (classifier)
            {
                case EnumCommandClassifier.KEY_NAV_BEEPVL:
                    { InternalValue[2] = (Byte)(InternalValue[2] & 0x7F); }
                    break;

                default:
                    changed = false;
                    break;
            }
        }

        protected override void HandleCommandId5(EnumCommandClassifier classifier, byte[] senderValue, out bool changed)
        {
            changed = true;
            switch (classifier)
            {
                // Splits one payload across two bytes. Its low two bits land in bits 6 and 7 of
                // byte 1, and the payload shifted right by 2 is ORed into byte 2 after its bits 0
                // and 1 are cleared. With senderValue[4] = 0x0B, byte 1 gets 0xC0 (the cast drops
                // the rest of 0x2C0) and byte 2 gets 0x02.
                case EnumCommandClassifier.TCM_BF_BF:
                    {
                        InternalValue[1] = (Byte)((InternalValue[1] & 0x3F) | (senderValue[4] << 6));
                        InternalValue[2] = (Byte)((InternalValue[2] & 0xFC) | (senderValue[4] >> 2));
                    }
                    break;

                case EnumCommandClassifier.TINNITUSGEN_REVBRSPL_SEN_RELSPL:
                    { InternalValue[3] = (Byte)((InternalValue[3] & 0xF0) | 0x01); }
                    break;

                // Sets the byte 3 code to 1, as TINNITUSGEN_REVBRSPL_SEN_RELSPL does under this
                // ID. The payload goes into bits 2 to 5 of byte 2, which 0xC3 clears first.
                case EnumCommandClassifier.RES_HFGN_TCMCHCNT:
                    {
                        InternalValue[3] = (Byte)((InternalValue[3] & 0xF0) | 0x01);
                        InternalValue[2] = (Byte)((InternalValue[2] & 0xC3) | (senderValue[4] << 2));
                    }
                    break;

                default:
                    changed = false;
                    break;
            }

        }

        protected override void HandleCommandId6(EnumCommandClassifier classifier, byte[] senderValue, out bool changed)
        {
            changed = true;
            switch (classifier)
            {
                case EnumCommandClassifier.TINNITUSGEN_REVBRSPL_SEN_RELSPL:
                    {
                        InternalValue[3] = (Byte)((InternalValue[3] & 0xF0) | 0x03);
                    }
                    break;

                case EnumCommandClassifier.FENV_RAT:
                    {
                        // The payload packs a bit index in bits 1 to 4 and the new bit value in
                        // bit 0. For senderValue[4] = 0x07 the index is 3 and the value 1, so bit
                        // 3 of byte 7 is set, while 0x06 clears that bit.
                        byte lMaskByteRelevant = 0x1E;
                        byte lBitIndex = (byte)((senderValue[4] & lMaskByteRelevant) >> 1);
                        byte lBinaryValue = (byte)(senderValue[4] & 0x01);

                        byte mask = (byte)(1 << lBitIndex);

                        InternalValue[7] = lBinaryValue == 1 ? (Byte)(InternalValue[7] | mask) : (Byte)(InternalValue[7] & ~mask);
                    }
                    break;

                default:
                    changed = false;
                    break;
            }
        }

        protected override void HandleCommandId7(EnumCommandClassifier classifier, byte[] senderValue, out bool changed)
        {
            changed = true;
            switch (classifier)
            {
                case EnumCommandClassifier.TINNITUSGEN_REVBRSPL_SEN_RELSPL:
                    {
                        InternalValue[3] = (Byte)((InternalValue[3] & 0xF0) | 0x02);
                    }
                    break;

                case EnumCommandClassifier.FENV_RAT:
                    {
                        // Under ID 7 the same classifier writes the payload into the low three
                        // bits of byte 8 instead of a single bit of byte 7.
                        InternalValue[8] = (Byte)((InternalValue[8] & 0xF8) | senderValue[4]);
                    }
                    break;

                default:
                    changed = false;
                    break;
            }
        }

        protected override void HandleCommandId8(EnumCommandClassifier classifier, byte[] senderValue, out bool changed)
        {
            changed = true;
            switch (classifier)
            {
                case EnumCommandClassifier.TINNITUSGEN_REVBRSPL_SEN_RELSPL:
                    InternalValue[3] = (Byte)((InternalValue[3] & 0xF0) | 0x04);
                    break;
                default:
                    changed = false;
                    break;
            }
        }
    }
}
