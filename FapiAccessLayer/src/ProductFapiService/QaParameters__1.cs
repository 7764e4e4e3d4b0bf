/*
 * Builds chainable read and write requests for a set of QA scalar parameters that share the first
 * argument 0xD6 and differ by the second argument, an offset. Each Get method calls
 * RequestBuilder.ReadScalar, and each Set method calls WriteScalar or WriteRawScalar on that same
 * builder, then returns this. A caller can therefore chain several requests onto one builder
 * before it is used. Numeric parameters come as a typed double setter that passes a ufix number
 * format and a raw uint setter that passes none. Flag and mode parameters take enum types
 * converted to Step. No getter returns a value itself; it only adds a read to the builder.
 */
namespace FapiAccessLayer.ProductFapiService {
    using System.Diagnostics.CodeAnalysis;
    

    public partial class QaParameters : global::FapiAccessLayer.ProductFapiConfiguration.QaParameters {

        public partial class Communication_1_1 : FapiCommunication {
            
            /// <summary>
            /// Hands the uint unchanged to WriteRawScalar at offset 0xA1 with third argument 2. It
            /// is the only accessor for 0xA1 in this file. Read as a two-bit unsigned field, the
            /// range is 0 to 3. The method does no range check of its own, so a value such as 4
            /// reaches WriteRawScalar as given.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawPcbVendorExpansion(uint pcbVendorExpansion) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0xA1, 0x2, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, pcbVendorExpansion);
                return this;
            }
            
            /// <summary>
            /// Adds a read of offset 0x63 with third argument 5 to RequestBuilder. No value comes
            /// back from this call; it returns the same instance so further Get or Set calls can
            /// chain onto one request.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetPcbVersion() {
                this.RequestBuilder.ReadScalar(0xD6, 0x63, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write to the same offset and third argument that GetPcbVersion reads. The 5 in
            /// ufix&lt;5,0&gt; matches the third argument, and the two must be changed together.
            /// Read as five unsigned integer bits with no fraction, the field holds 0 to 31. The
            /// double is passed on unrounded, so how a value such as 3.5 is handled rests with
            /// WriteScalar.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetPcbVersion(double pcbVersion) {
                this.RequestBuilder.WriteScalar(0xD6, 0x63, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), pcbVersion);
                return this;
            }
            
            /// <summary>
            /// Raw counterpart of SetPcbVersion. It passes no NumberParameter and hands the uint
            /// straight to WriteRawScalar, so the caller supplies the exact stored integer instead
            /// of a number to be converted. This method does no range check.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawPcbVersion(uint pcbVersion) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x63, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, pcbVersion);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x62, one below the 0x63 used by the PcbVersion accessors. Both use
            /// third argument 5, so if the two offsets were swapped the code would still compile
            /// and would silently address the other field.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetPcbYear() {
                this.RequestBuilder.ReadScalar(0xD6, 0x62, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x62 in ufix&lt;5,0&gt;; the format width and the third argument are
            /// both 5. Read as an unsigned five-bit integer, accepted values are 0 to 31.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetPcbYear(double pcbYear) {
                this.RequestBuilder.WriteScalar(0xD6, 0x62, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), pcbYear);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x62. The uint goes to WriteRawScalar without a format, so the caller's
            /// value is the stored integer.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawPcbYear(uint pcbYear) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x62, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, pcbYear);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x9D with third argument 5. Offsets 0x9D, 0x9E, 0x9F and 0xA0 form a
            /// consecutive run of backup parameters, covered by this group of accessors and the
            /// three groups that follow.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetPDiaOscFTrimBackup() {
                this.RequestBuilder.ReadScalar(0xD6, 0x9D, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x9D using ufix&lt;5,0&gt;, whose 5 matches the third argument. If
            /// read as five unsigned bits, the range is 0 to 31.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetPDiaOscFTrimBackup(double pdiaOscFTrimBackup) {
                this.RequestBuilder.WriteScalar(0xD6, 0x9D, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), pdiaOscFTrimBackup);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x9D. It takes a uint and skips the format, so a caller that already
            /// holds the stored integer, for example from an earlier raw read, can write it back
            /// unchanged.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawPDiaOscFTrimBackup(uint pdiaOscFTrimBackup) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x9D, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, pdiaOscFTrimBackup);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x9E. It is the only member of the 0x9D to 0xA0 backup run whose third
            /// argument is 6 rather than 5.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetPSmxMauMicRBackup() {
                this.RequestBuilder.ReadScalar(0xD6, 0x9E, 0x6, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x9E using ufix&lt;6,0&gt;. Read as six unsigned bits, it spans 0 to
            /// 63, twice the top of the neighbouring five-bit backups plus one.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetPSmxMauMicRBackup(double psmxMauMicRBackup) {
                this.RequestBuilder.WriteScalar(0xD6, 0x9E, 0x6, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), psmxMauMicRBackup);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x9E with third argument 6. No format is applied and no range check is
            /// made here.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawPSmxMauMicRBackup(uint psmxMauMicRBackup) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x9E, 0x6, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, psmxMauMicRBackup);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x9F with third argument 5, the third entry in the backup run.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetPSmxPauAmpRStatBackup() {
                this.RequestBuilder.ReadScalar(0xD6, 0x9F, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x9F in ufix&lt;5,0&gt;. Read as five unsigned bits, the range is 0
            /// to 31, and the double is forwarded unrounded.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetPSmxPauAmpRStatBackup(double psmxPauAmpRStatBackup) {
                this.RequestBuilder.WriteScalar(0xD6, 0x9F, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), psmxPauAmpRStatBackup);
                return this;
            }
            
            /// <summary>
            /// Raw uint write at 0x9F, bypassing the NumberParameter conversion that
            /// SetPSmxPauAmpRStatBackup applies.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawPSmxPauAmpRStatBackup(uint psmxPauAmpRStatBackup) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x9F, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, psmxPauAmpRStatBackup);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0xA0 with third argument 5, the last entry in the backup run and
            /// directly below the 0xA1 used by SetRawPcbVendorExpansion.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetPSmxPauMicRStatBackup() {
                this.RequestBuilder.ReadScalar(0xD6, 0xA0, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0xA0 using ufix&lt;5,0&gt;, whose width matches the third argument 5.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetPSmxPauMicRStatBackup(double psmxPauMicRStatBackup) {
                this.RequestBuilder.WriteScalar(0xD6, 0xA0, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), psmxPauMicRStatBackup);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0xA0. The uint is handed on unchanged without a format.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawPSmxPauMicRStatBackup(uint psmxPauMicRStatBackup) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0xA0, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, psmxPauMicRStatBackup);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0xA2 with third argument 0x18, which is 24 in decimal. This is one of
            /// the 24-wide fields in this file.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetRepairTestDate() {
                this.RequestBuilder.ReadScalar(0xD6, 0xA2, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0xA2 in ufix&lt;24,0&gt;, whose 24 equals the 0x18 third argument.
            /// Read as an unsigned 24-bit integer, the range is 0 to 16777215. A double can hold
            /// every integer in that range exactly, so whole numbers pass through without loss.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRepairTestDate(double repairTestDate) {
                this.RequestBuilder.WriteScalar(0xD6, 0xA2, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), repairTestDate);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0xA2. A uint can exceed 16777215, and this method does not check it, so
            /// the caller is responsible for staying within 24 bits.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawRepairTestDate(uint repairTestDate) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0xA2, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, repairTestDate);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0xA3 with third argument 3.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdDateExpansion() {
                this.RequestBuilder.ReadScalar(0xD6, 0xA3, 0x3, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0xA3 using ufix&lt;3,0&gt;. Read as three unsigned bits, it holds 0
            /// to 7.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdDateExpansion(double smdDateExpansion) {
                this.RequestBuilder.WriteScalar(0xD6, 0xA3, 0x3, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), smdDateExpansion);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0xA3 with no format and no range check. A value such as 8 would fall
            /// outside a three-bit field and reaches WriteRawScalar as given.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdDateExpansion(uint smdDateExpansion) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0xA3, 0x3, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdDateExpansion);
                return this;
            }
            
            /// <summary>
            /// Reads the one-wide flag at offset 0x20. The seventeen SmdFail accessors together use
            /// every offset from 0x15 to 0x25 exactly once, each with third argument 1. They are
            /// ordered here by name, not by offset, so look up an offset before adding or moving
            /// one.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailAudio() {
                this.RequestBuilder.ReadScalar(0xD6, 0x20, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Converts the enum to Step with an explicit cast and calls the WriteScalar overload
            /// that takes a Step and no NumberParameter. The third argument is 1, so the enum's
            /// values are meant to fit a single bit. There is no raw setter for this flag.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailAudio(ProductFapiConfiguration.QaParameters.SmdFailAudioStep_1_1 smdFailAudio) {
                this.RequestBuilder.WriteScalar(0xD6, 0x20, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailAudio)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x19, the fifth in the 0x15 to 0x25 SmdFail run.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailCalib() {
                this.RequestBuilder.ReadScalar(0xD6, 0x19, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Writes the flag at 0x19 from its own enum type through a Step cast. The distinct
            /// enum type per flag stops a value of one flag's enum from being passed to another
            /// flag's setter.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailCalib(ProductFapiConfiguration.QaParameters.SmdFailCalibStep_1_1 smdFailCalib) {
                this.RequestBuilder.WriteScalar(0xD6, 0x19, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailCalib)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x1C with third argument 1.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailCurrent() {
                this.RequestBuilder.ReadScalar(0xD6, 0x1C, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write of the flag at 0x1C. The enum is converted by explicit cast, and
            /// WriteScalar receives no number format.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailCurrent(ProductFapiConfiguration.QaParameters.SmdFailCurrentStep_1_1 smdFailCurrent) {
                this.RequestBuilder.WriteScalar(0xD6, 0x1C, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailCurrent)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x1A.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailGmr() {
                this.RequestBuilder.ReadScalar(0xD6, 0x1A, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x1A with third argument 1, following the same pattern as the other
            /// SmdFail setters.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailGmr(ProductFapiConfiguration.QaParameters.SmdFailGmrStep_1_1 smdFailGmr) {
                this.RequestBuilder.WriteScalar(0xD6, 0x1A, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailGmr)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x18.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailMic() {
                this.RequestBuilder.ReadScalar(0xD6, 0x18, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x18. The enum is cast to Step before the call, because WriteScalar
            /// here is given a Step rather than the enum type.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailMic(ProductFapiConfiguration.QaParameters.SmdFailMicStep_1_1 smdFailMic) {
                this.RequestBuilder.WriteScalar(0xD6, 0x18, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailMic)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x1F.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailMic3() {
                this.RequestBuilder.ReadScalar(0xD6, 0x1F, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x1F with third argument 1.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailMic3(ProductFapiConfiguration.QaParameters.SmdFailMic3Step_1_1 smdFailMic3) {
                this.RequestBuilder.WriteScalar(0xD6, 0x1F, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailMic3)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x22.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailMicdir() {
                this.RequestBuilder.ReadScalar(0xD6, 0x22, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x22, converting its enum type through an explicit cast.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailMicdir(ProductFapiConfiguration.QaParameters.SmdFailMicdirStep_1_1 smdFailMicdir) {
                this.RequestBuilder.WriteScalar(0xD6, 0x22, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailMicdir)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x17.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailNoise() {
                this.RequestBuilder.ReadScalar(0xD6, 0x17, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x17 with third argument 1.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailNoise(ProductFapiConfiguration.QaParameters.SmdFailNoiseStep_1_1 smdFailNoise) {
                this.RequestBuilder.WriteScalar(0xD6, 0x17, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailNoise)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x15, the lowest offset in the SmdFail run.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailOther() {
                this.RequestBuilder.ReadScalar(0xD6, 0x15, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x15, the first SmdFail offset.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailOther(ProductFapiConfiguration.QaParameters.SmdFailOtherStep_1_1 smdFailOther) {
                this.RequestBuilder.WriteScalar(0xD6, 0x15, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailOther)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x23.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailPb() {
                this.RequestBuilder.ReadScalar(0xD6, 0x23, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x23 with third argument 1.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailPb(ProductFapiConfiguration.QaParameters.SmdFailPbStep_1_1 smdFailPb) {
                this.RequestBuilder.WriteScalar(0xD6, 0x23, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailPb)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x1E.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailRec3() {
                this.RequestBuilder.ReadScalar(0xD6, 0x1E, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x1E, using the same cast-then-WriteScalar pattern as the other flags.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailRec3(ProductFapiConfiguration.QaParameters.SmdFailRec3Step_1_1 smdFailRec3) {
                this.RequestBuilder.WriteScalar(0xD6, 0x1E, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailRec3)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x16.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailTc() {
                this.RequestBuilder.ReadScalar(0xD6, 0x16, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x16 with third argument 1.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailTc(ProductFapiConfiguration.QaParameters.SmdFailTcStep_1_1 smdFailTc) {
                this.RequestBuilder.WriteScalar(0xD6, 0x16, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailTc)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x24.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailTcoil() {
                this.RequestBuilder.ReadScalar(0xD6, 0x24, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x24, converting its enum through an explicit cast.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailTcoil(ProductFapiConfiguration.QaParameters.SmdFailTcoilStep_1_1 smdFailTcoil) {
                this.RequestBuilder.WriteScalar(0xD6, 0x24, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailTcoil)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x1B.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailThd() {
                this.RequestBuilder.ReadScalar(0xD6, 0x1B, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x1B with third argument 1.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailThd(ProductFapiConfiguration.QaParameters.SmdFailThdStep_1_1 smdFailThd) {
                this.RequestBuilder.WriteScalar(0xD6, 0x1B, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailThd)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x25, the highest offset in the SmdFail run.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailVc() {
                this.RequestBuilder.ReadScalar(0xD6, 0x25, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x25, the last SmdFail offset.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailVc(ProductFapiConfiguration.QaParameters.SmdFailVcStep_1_1 smdFailVc) {
                this.RequestBuilder.WriteScalar(0xD6, 0x25, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailVc)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x1D.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailVmic() {
                this.RequestBuilder.ReadScalar(0xD6, 0x1D, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x1D with third argument 1.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailVmic(ProductFapiConfiguration.QaParameters.SmdFailVmicStep_1_1 smdFailVmic) {
                this.RequestBuilder.WriteScalar(0xD6, 0x1D, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailVmic)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0x21.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFailWl() {
                this.RequestBuilder.ReadScalar(0xD6, 0x21, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0x21, the final SmdFail setter in this file.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFailWl(ProductFapiConfiguration.QaParameters.SmdFailWlStep_1_1 smdFailWl) {
                this.RequestBuilder.WriteScalar(0xD6, 0x21, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdFailWl)));
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x6A with third argument 5. Offsets 0x68, 0x69 and 0x6A hold the
            /// first-test year, month and day, one offset apart.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFirstTestDay() {
                this.RequestBuilder.ReadScalar(0xD6, 0x6A, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x6A in ufix&lt;5,0&gt;. Read as five unsigned bits, the range is 0
            /// to 31, which is enough for any day number from 1 to 31.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFirstTestDay(double smdFirstTestDay) {
                this.RequestBuilder.WriteScalar(0xD6, 0x6A, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), smdFirstTestDay);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x6A. The uint is forwarded without conversion or range check.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdFirstTestDay(uint smdFirstTestDay) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x6A, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdFirstTestDay);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x69 with third argument 4, the narrowest field in the first-test date
            /// group.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFirstTestMonth() {
                this.RequestBuilder.ReadScalar(0xD6, 0x69, 0x4, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x69 using ufix&lt;4,0&gt;. Read as four unsigned bits, the field
            /// spans 0 to 15, so a month number up to 12 fits and 13 to 15 are also representable.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFirstTestMonth(double smdFirstTestMonth) {
                this.RequestBuilder.WriteScalar(0xD6, 0x69, 0x4, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), smdFirstTestMonth);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x69 with third argument 4 and no format applied.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdFirstTestMonth(uint smdFirstTestMonth) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x69, 0x4, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdFirstTestMonth);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x68 with third argument 5, the first of the first-test date offsets.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdFirstTestYear() {
                this.RequestBuilder.ReadScalar(0xD6, 0x68, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x68 in ufix&lt;5,0&gt;. Read as five unsigned bits, it holds 0 to
            /// 31.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdFirstTestYear(double smdFirstTestYear) {
                this.RequestBuilder.WriteScalar(0xD6, 0x68, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), smdFirstTestYear);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x68. The uint passes unchanged to WriteRawScalar.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdFirstTestYear(uint smdFirstTestYear) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x68, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdFirstTestYear);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x6B with third argument 3. Its partner at 0x6C is 24 wide. Nothing in
            /// this file joins the two, so a caller who needs the combined number must read both
            /// and assemble them itself.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdPartNumLsb() {
                this.RequestBuilder.ReadScalar(0xD6, 0x6B, 0x3, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x6B using ufix&lt;3,0&gt;. Read as three unsigned bits, the range is
            /// 0 to 7.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdPartNumLsb(double smdPartNumLsb) {
                this.RequestBuilder.WriteScalar(0xD6, 0x6B, 0x3, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), smdPartNumLsb);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x6B. There is no range check, so values above 7 are passed on
            /// unchanged.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdPartNumLsb(uint smdPartNumLsb) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x6B, 0x3, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdPartNumLsb);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x6C with third argument 0x18, which is 24 in decimal. It is the wide
            /// half of the part-number pair.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdPartNumMsb() {
                this.RequestBuilder.ReadScalar(0xD6, 0x6C, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x6C in ufix&lt;24,0&gt;. Read as unsigned, it holds 0 to 16777215.
            /// Split from the three-bit 0x6B field, the two together span 27 bits if combined by
            /// the caller.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdPartNumMsb(double smdPartNumMsb) {
                this.RequestBuilder.WriteScalar(0xD6, 0x6C, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), smdPartNumMsb);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x6C with third argument 0x18 and no format.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdPartNumMsb(uint smdPartNumMsb) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x6C, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdPartNumMsb);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0xA4 with third argument 4.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdPlmVersion() {
                this.RequestBuilder.ReadScalar(0xD6, 0xA4, 0x4, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0xA4 using ufix&lt;4,0&gt;. Read as four unsigned bits, the range is
            /// 0 to 15.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdPlmVersion(double smdPlmVersion) {
                this.RequestBuilder.WriteScalar(0xD6, 0xA4, 0x4, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), smdPlmVersion);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0xA4. The uint goes to WriteRawScalar as given.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdPlmVersion(uint smdPlmVersion) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0xA4, 0x4, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdPlmVersion);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x70 with third argument 7, the only seven-wide field in this file.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdReportExpansion() {
                this.RequestBuilder.ReadScalar(0xD6, 0x70, 0x7, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x70 in ufix&lt;7,0&gt;. Read as seven unsigned bits, it spans 0 to
            /// 127.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdReportExpansion(double smdReportExpansion) {
                this.RequestBuilder.WriteScalar(0xD6, 0x70, 0x7, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), smdReportExpansion);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x70 without format or range check.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdReportExpansion(uint smdReportExpansion) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x70, 0x7, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdReportExpansion);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x9 with third argument 3. It sits between the test mode at 0x8 and the
            /// test expansion at 0xA.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdRetested() {
                this.RequestBuilder.ReadScalar(0xD6, 0x9, 0x3, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x9 using ufix&lt;3,0&gt;. Read as three unsigned bits, the range is
            /// 0 to 7.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdRetested(double smdRetested) {
                this.RequestBuilder.WriteScalar(0xD6, 0x9, 0x3, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), smdRetested);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x9 with the uint forwarded unchanged.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdRetested(uint smdRetested) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x9, 0x3, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdRetested);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x71 with third argument 0x18, a 24-wide field.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdSerialNum() {
                this.RequestBuilder.ReadScalar(0xD6, 0x71, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x71 in ufix&lt;24,0&gt;. Read as unsigned, it holds 0 to 16777215,
            /// so a serial such as 16777216 needs more bits than the field has.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdSerialNum(double smdSerialNum) {
                this.RequestBuilder.WriteScalar(0xD6, 0x71, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), smdSerialNum);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x71. A uint can go up to 4294967295, well past the 24-bit top, and
            /// this method does not limit it.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdSerialNum(uint smdSerialNum) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x71, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdSerialNum);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x75 with third argument 5. It is the day counterpart to SmdTestMonth
            /// at 0x74.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestDay() {
                this.RequestBuilder.ReadScalar(0xD6, 0x75, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x75 using ufix&lt;5,0&gt;. Read as five unsigned bits, it spans 0 to
            /// 31.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestDay(double smdTestDay) {
                this.RequestBuilder.WriteScalar(0xD6, 0x75, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), smdTestDay);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x75 with no conversion.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdTestDay(uint smdTestDay) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x75, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdTestDay);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0xA with third argument 9, the only nine-wide field here.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestExpansion() {
                this.RequestBuilder.ReadScalar(0xD6, 0xA, 0x9, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0xA in ufix&lt;9,0&gt;. Read as nine unsigned bits, it holds 0 to
            /// 511.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestExpansion(double smdTestExpansion) {
                this.RequestBuilder.WriteScalar(0xD6, 0xA, 0x9, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<9,0>"), smdTestExpansion);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0xA. The uint is passed unchanged, and nothing here checks it against
            /// 511.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdTestExpansion(uint smdTestExpansion) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0xA, 0x9, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdTestExpansion);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x6D with third argument 5. Offsets 0x6D, 0x6E and 0x6F carry hour,
            /// minute and second in that order.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestHour() {
                this.RequestBuilder.ReadScalar(0xD6, 0x6D, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x6D using ufix&lt;5,0&gt;. Read as five unsigned bits, it spans 0 to
            /// 31, which covers hours 0 to 23.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestHour(double smdTestHour) {
                this.RequestBuilder.WriteScalar(0xD6, 0x6D, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), smdTestHour);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x6D without format.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdTestHour(uint smdTestHour) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x6D, 0x5, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdTestHour);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x6E with third argument 6.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestMin() {
                this.RequestBuilder.ReadScalar(0xD6, 0x6E, 0x6, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x6E in ufix&lt;6,0&gt;. Read as six unsigned bits, it spans 0 to 63,
            /// which covers minutes 0 to 59.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestMin(double smdTestMin) {
                this.RequestBuilder.WriteScalar(0xD6, 0x6E, 0x6, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), smdTestMin);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x6E with no range check.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdTestMin(uint smdTestMin) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x6E, 0x6, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdTestMin);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x8 with third argument 3, the lowest offset used in this file.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestMode() {
                this.RequestBuilder.ReadScalar(0xD6, 0x8, 0x3, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Converts the enum to Step and writes it at 0x8. Unlike every other Step setter here,
            /// the third argument is 3, not 1, so its enum values may span up to three bits rather
            /// than one.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestMode(ProductFapiConfiguration.QaParameters.SmdTestModeStep_1_1 smdTestMode) {
                this.RequestBuilder.WriteScalar(0xD6, 0x8, 0x3, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdTestMode)));
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x74 with third argument 4.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestMonth() {
                this.RequestBuilder.ReadScalar(0xD6, 0x74, 0x4, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x74 using ufix&lt;4,0&gt;. Read as four unsigned bits, it spans 0 to
            /// 15, enough for month numbers 1 to 12.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestMonth(double smdTestMonth) {
                this.RequestBuilder.WriteScalar(0xD6, 0x74, 0x4, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), smdTestMonth);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x74 with the uint forwarded as given.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdTestMonth(uint smdTestMonth) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x74, 0x4, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdTestMonth);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x77 with third argument 0x18. It pairs with the equally wide 0x76 read
            /// by GetSmdTestPcNameLsb.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestPcName() {
                this.RequestBuilder.ReadScalar(0xD6, 0x77, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x77 in ufix&lt;24,0&gt;. Read as unsigned, it holds 0 to 16777215.
            /// The double is passed as a number, not text, despite the parameter's name.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestPcName(double smdTestPcName) {
                this.RequestBuilder.WriteScalar(0xD6, 0x77, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), smdTestPcName);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x77 with third argument 0x18 and no format.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdTestPcName(uint smdTestPcName) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x77, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdTestPcName);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x76, one below GetSmdTestPcName's 0x77. Both use third argument 0x18,
            /// so mixing up the two offsets would still compile.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestPcNameLsb() {
                this.RequestBuilder.ReadScalar(0xD6, 0x76, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x76 using ufix&lt;24,0&gt;. Read as unsigned, it spans 0 to
            /// 16777215.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestPcNameLsb(double smdTestPcNameLsb) {
                this.RequestBuilder.WriteScalar(0xD6, 0x76, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), smdTestPcNameLsb);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x76. The uint is not checked against the 24-bit range here.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdTestPcNameLsb(uint smdTestPcNameLsb) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x76, 0x18, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdTestPcNameLsb);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x6F with third argument 6, the last of the hour, minute and second
            /// offsets.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestSec() {
                this.RequestBuilder.ReadScalar(0xD6, 0x6F, 0x6, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x6F in ufix&lt;6,0&gt;. Read as six unsigned bits, it spans 0 to 63,
            /// which covers seconds 0 to 59.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestSec(double smdTestSec) {
                this.RequestBuilder.WriteScalar(0xD6, 0x6F, 0x6, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), smdTestSec);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x6F without format or range check.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdTestSec(uint smdTestSec) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x6F, 0x6, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdTestSec);
                return this;
            }
            
            /// <summary>
            /// Reads offset 0x72 with third argument 8.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestStation() {
                this.RequestBuilder.ReadScalar(0xD6, 0x72, 0x8, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed write at 0x72 using ufix&lt;8,0&gt;. Read as eight unsigned bits, it spans 0
            /// to 255.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestStation(double smdTestStation) {
                this.RequestBuilder.WriteScalar(0xD6, 0x72, 0x8, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), smdTestStation);
                return this;
            }
            
            /// <summary>
            /// Raw write at 0x72. Values above 255 are handed to WriteRawScalar unchanged.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdTestStation(uint smdTestStation) {
                this.RequestBuilder.WriteRawScalar(0xD6, 0x72, 0x8, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, smdTestStation);
                return this;
            }
            
            /// <summary>
            /// Reads the one-wide flag at offset 0xC. Offsets 0xB, 0xC and 0xD hold the three test
            /// status flags.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestStatusDefTestComplete() {
                this.RequestBuilder.ReadScalar(0xD6, 0xC, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Casts the enum to Step and writes it at 0xC with third argument 1. As with the
            /// SmdFail flags, there is no raw uint variant.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestStatusDefTestComplete(ProductFapiConfiguration.QaParameters.SmdTestStatusDefTestCompleteStep_1_1 smdTestStatusDefTestComplete) {
                this.RequestBuilder.WriteScalar(0xD6, 0xC, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdTestStatusDefTestComplete)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0xD, the highest of the three test status offsets.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestStatusDefTestPass() {
                this.RequestBuilder.ReadScalar(0xD6, 0xD, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0xD. The explicit cast converts the dedicated enum type before
            /// WriteScalar is called without a NumberParameter.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestStatusDefTestPass(ProductFapiConfiguration.QaParameters.SmdTestStatusDefTestPassStep_1_1 smdTestStatusDefTestPass) {
                this.RequestBuilder.WriteScalar(0xD6, 0xD, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdTestStatusDefTestPass)));
                return this;
            }
            
            /// <summary>
            /// Reads the flag at offset 0xB, the lowest of the test status offsets, directly after
            /// the nine-wide field at 0xA.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestStatusIcRetrimmed() {
                this.RequestBuilder.ReadScalar(0xD6, 0xB, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Step write at 0xB with third argument 1. It returns this, like every method here, so
            /// it can end or continue a chain of requests on the same RequestBuilder.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestStatusIcRetrimmed(ProductFapiConfiguration.QaParameters.SmdTestStatusIcRetrimmedStep_1_1 smdTestStatusIcRetrimmed) {
                this.RequestBuilder.WriteScalar(0xD6, 0xB, 0x1, global::FapiAccessLayer.SymbolDictionary.FapiParameterType.ClientInput, ((Step)(smdTestStatusIcRetrimmed)));
                return this;
            }
        }
    }
}
