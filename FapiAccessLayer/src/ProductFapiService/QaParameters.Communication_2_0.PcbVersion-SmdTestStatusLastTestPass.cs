/*
 * Builds read and write requests for a block of QA parameters that all sit in service 214 as
 * client-input scalars, one element id per parameter. Every method passes a fixed service id,
 * element id and length to the RequestBuilder member and returns the same Communication_2_0
 * instance, so calls can be chained and reach the builder in chain order. Numeric parameters have
 * a Get, a Set taking a double with an unsigned format string, and a SetRaw taking a uint with no
 * format. Enumerated flags have a Get and a Set taking a step type of their own. These methods
 * return no parameter values; they only describe requests to RequestBuilder.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService {
    public partial class QaParameters : FapiAccessLayer.ProductFapiConfiguration.QaParameters {

        public partial class Communication_2_0 : FapiCommunication {
            /// <summary>
            /// Asks RequestBuilder to read element 99 with length 5. The value is not returned
            /// here: the method returns this instance, not the data, so the caller gets the result
            /// through RequestBuilder's own output.
            /// </summary>
            public virtual Communication_2_0 GetPcbVersion() {
                // Service 214 and FapiParameterType.ClientInput are repeated literally in every
                // method of this class. Moving a parameter to another service means editing each
                // of its Get, Set and SetRaw methods.
                RequestBuilder.ReadScalar(service__id: 214, element__id: 99, length: 5, type: FapiParameterType.ClientInput);
                // Returning this allows chaining. For example, GetPcbYear().GetPcbVersion() hands
                // element 98 and then element 99 to RequestBuilder, in that order.
                return this;
            }

            /// <summary>
            /// Declared virtual, so a subclass can override it, and callers holding a base
            /// reference get the override. SetPcbVersion(3) calls WriteScalar with service 214,
            /// element 99, length 5, format "ufix&lt;5,0&gt;" and value 3.0.
            /// </summary>
            public virtual Communication_2_0 SetPcbVersion(double pcbVersion) {
                // The width in the format string equals the length argument here and in every
                // double setter of this class. If an element's length changes, its format string
                // must change with it.
                RequestBuilder.WriteScalar(service__id: 214, element__id: 99, length: 5, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<5,0>"), value: pcbVersion);
                return this;
            }

            /// <summary>
            /// Raw variant. The uint goes to WriteRawScalar with no NumberParameter, so no format
            /// is applied at this layer, and nothing here limits the value to the element's length
            /// of 5.
            /// </summary>
            public virtual Communication_2_0 SetRawPcbVersion(uint pcbVersion) {
                // Uses the same service, element and length as SetPcbVersion, so either setter can
                // write element 99. The last request built for the element is the one that comes
                // later in the chain.
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 99, length: 5, type: FapiParameterType.ClientInput, value: pcbVersion);
                return this;
            }

            /// <summary>
            /// Element 98 is next to PcbVersion's 99 but is a separate request, so reading both
            /// needs two calls.
            /// </summary>
            public virtual Communication_2_0 GetPcbYear() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 98, length: 5, type: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Any rounding or range handling of the double happens inside WriteScalar, not here.
            /// This method only attaches the "ufix&lt;5,0&gt;" format.
            /// </summary>
            public virtual Communication_2_0 SetPcbYear(double pcbYear) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 98, length: 5, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<5,0>"), value: pcbYear);
                return this;
            }

            /// <summary>
            /// Writes element 98 from a uint without a format. Use it when the caller already holds
            /// the stored integer rather than a number to be formatted.
            /// </summary>
            public virtual Communication_2_0 SetRawPcbYear(uint pcbYear) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 98, length: 5, type: FapiParameterType.ClientInput, value: pcbYear);
                return this;
            }

            /// <summary>
            /// Elements 157 to 160 form a run of backup values with lengths 5, 6, 5 and 5. Each one
            /// is read and written by its own method.
            /// </summary>
            public virtual Communication_2_0 GetPDiaOscFTrimBackup() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 157, length: 5, type: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes element 157 with format "ufix&lt;5,0&gt;". The double is passed on unchanged.
            /// </summary>
            public virtual Communication_2_0 SetPDiaOscFTrimBackup(double pdiaOscFTrimBackup) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 157, length: 5, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<5,0>"), value: pdiaOscFTrimBackup);
                return this;
            }

            public virtual Communication_2_0 SetRawPDiaOscFTrimBackup(uint pdiaOscFTrimBackup) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 157, length: 5, type: FapiParameterType.ClientInput, value: pdiaOscFTrimBackup);
                return this;
            }

            /// <summary>
            /// Unlike its neighbours 157, 159 and 160, element 158 has length 6, and its setter
            /// uses "ufix&lt;6,0&gt;" to match.
            /// </summary>
            public virtual Communication_2_0 GetPSmxMauMicRBackup() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 158, length: 6, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetPSmxMauMicRBackup(double psmxMauMicRBackup) {
                // Both the length argument and the format width are 6. If they disagree, this
                // setter no longer follows the rule the rest of the class keeps.
                RequestBuilder.WriteScalar(service__id: 214, element__id: 158, length: 6, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<6,0>"), value: psmxMauMicRBackup);
                return this;
            }

            /// <summary>
            /// Raw write of element 158. A uint can hold far more than length 6 allows, and this
            /// method does not check it.
            /// </summary>
            public virtual Communication_2_0 SetRawPSmxMauMicRBackup(uint psmxMauMicRBackup) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 158, length: 6, type: FapiParameterType.ClientInput, value: psmxMauMicRBackup);
                return this;
            }

            /// <summary>
            /// Reads element 159, length 5.
            /// </summary>
            public virtual Communication_2_0 GetPSmxPauAmpRStatBackup() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 159, length: 5, type: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes element 159 with "ufix&lt;5,0&gt;". It has the same shape as the other backup
            /// setters; only the element id differs.
            /// </summary>
            public virtual Communication_2_0 SetPSmxPauAmpRStatBackup(double psmxPauAmpRStatBackup) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 159, length: 5, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<5,0>"), value: psmxPauAmpRStatBackup);
                return this;
            }

            public virtual Communication_2_0 SetRawPSmxPauAmpRStatBackup(uint psmxPauAmpRStatBackup) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 159, length: 5, type: FapiParameterType.ClientInput, value: psmxPauAmpRStatBackup);
                return this;
            }

            /// <summary>
            /// Element 160 is the last of the backup run that starts at 157.
            /// </summary>
            public virtual Communication_2_0 GetPSmxPauMicRStatBackup() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 160, length: 5, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetPSmxPauMicRStatBackup(double psmxPauMicRStatBackup) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 160, length: 5, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<5,0>"), value: psmxPauMicRStatBackup);
                return this;
            }

            /// <summary>
            /// Raw write of element 160. The uint goes through untouched.
            /// </summary>
            public virtual Communication_2_0 SetRawPSmxPauMicRStatBackup(uint psmxPauMicRStatBackup) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 160, length: 5, type: FapiParameterType.ClientInput, value: psmxPauMicRStatBackup);
                return this;
            }

            /// <summary>
            /// Element 162 is one of the length-24 elements in this class, along with 108, 113, 118
            /// and 119.
            /// </summary>
            public virtual Communication_2_0 GetRepairTestDate() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 162, length: 24, type: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Despite the name, the value is a single double written with "ufix&lt;24,0&gt;", not
            /// a date type. Any packing of day, month or year into that number is up to the caller.
            /// </summary>
            public virtual Communication_2_0 SetRepairTestDate(double repairTestDate) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 162, length: 24, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<24,0>"), value: repairTestDate);
                return this;
            }

            /// <summary>
            /// Raw write of element 162 with length 24. The uint is handed over as given.
            /// </summary>
            public virtual Communication_2_0 SetRawRepairTestDate(uint repairTestDate) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 162, length: 24, type: FapiParameterType.ClientInput, value: repairTestDate);
                return this;
            }

            /// <summary>
            /// Element 163 has length 3, and its setter uses "ufix&lt;3,0&gt;".
            /// </summary>
            public virtual Communication_2_0 GetSmdDateExpansion() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 163, length: 3, type: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes element 163. This is separate from the SMD test date elements 109 to 117, so
            /// setting one does not affect the other.
            /// </summary>
            public virtual Communication_2_0 SetSmdDateExpansion(double smdDateExpansion) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 163, length: 3, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<3,0>"), value: smdDateExpansion);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdDateExpansion(uint smdDateExpansion) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 163, length: 3, type: FapiParameterType.ClientInput, value: smdDateExpansion);
                return this;
            }

            /// <summary>
            /// The fail flags use elements 21 through 37, one flag each, all of length 1. The
            /// methods are sorted by name, not by element id: GetSmdFailOther (21) comes after
            /// GetSmdFailNoise (23), for example.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailAudio() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 32, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// A step-typed setter. WriteScalar gets no number format; instead it receives the
            /// value through its step argument, typed per element. Step-typed elements have no raw
            /// setter in this class.
            /// </summary>
            public virtual Communication_2_0 SetSmdFailAudio(SmdFailAudioStep_2_0 smdFailAudio) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 32, length: 1, type: FapiParameterType.ClientInput, step: smdFailAudio);
                return this;
            }

            /// <summary>
            /// Reads fail flag element 25, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailCalib() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 25, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes element 25 through the step argument, with the SmdFailCalibStep_2_0 value
            /// passed straight on.
            /// </summary>
            public virtual Communication_2_0 SetSmdFailCalib(SmdFailCalibStep_2_0 smdFailCalib) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 25, length: 1, type: FapiParameterType.ClientInput, step: smdFailCalib);
                return this;
            }

            /// <summary>
            /// Element 28, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailCurrent() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 28, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailCurrent(SmdFailCurrentStep_2_0 smdFailCurrent) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 28, length: 1, type: FapiParameterType.ClientInput, step: smdFailCurrent);
                return this;
            }

            /// <summary>
            /// Element 26, length 1. It sits between Calib (25) and Thd (27) in id order.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailGmr() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 26, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailGmr(SmdFailGmrStep_2_0 smdFailGmr) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 26, length: 1, type: FapiParameterType.ClientInput, step: smdFailGmr);
                return this;
            }

            /// <summary>
            /// Element 24, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailMic() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 24, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailMic(SmdFailMicStep_2_0 smdFailMic) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 24, length: 1, type: FapiParameterType.ClientInput, step: smdFailMic);
                return this;
            }

            /// <summary>
            /// Element 31, length 1. Mic3 and Rec3 (30) are adjacent ids even though their methods
            /// are far apart in this file.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailMic3() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 31, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailMic3(SmdFailMic3Step_2_0 smdFailMic3) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 31, length: 1, type: FapiParameterType.ClientInput, step: smdFailMic3);
                return this;
            }

            /// <summary>
            /// Element 34, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailMicdir() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 34, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailMicdir(SmdFailMicdirStep_2_0 smdFailMicdir) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 34, length: 1, type: FapiParameterType.ClientInput, step: smdFailMicdir);
                return this;
            }

            /// <summary>
            /// Element 23, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailNoise() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 23, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailNoise(SmdFailNoiseStep_2_0 smdFailNoise) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 23, length: 1, type: FapiParameterType.ClientInput, step: smdFailNoise);
                return this;
            }

            /// <summary>
            /// Element 21 is the lowest id among the fail flags.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailOther() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 21, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailOther(SmdFailOtherStep_2_0 smdFailOther) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 21, length: 1, type: FapiParameterType.ClientInput, step: smdFailOther);
                return this;
            }

            /// <summary>
            /// Element 35, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailPb() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 35, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailPb(SmdFailPbStep_2_0 smdFailPb) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 35, length: 1, type: FapiParameterType.ClientInput, step: smdFailPb);
                return this;
            }

            /// <summary>
            /// Element 30, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailRec3() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 30, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailRec3(SmdFailRec3Step_2_0 smdFailRec3) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 30, length: 1, type: FapiParameterType.ClientInput, step: smdFailRec3);
                return this;
            }

            /// <summary>
            /// Element 22, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailTc() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 22, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailTc(SmdFailTcStep_2_0 smdFailTc) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 22, length: 1, type: FapiParameterType.ClientInput, step: smdFailTc);
                return this;
            }

            /// <summary>
            /// Element 36, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailTcoil() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 36, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailTcoil(SmdFailTcoilStep_2_0 smdFailTcoil) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 36, length: 1, type: FapiParameterType.ClientInput, step: smdFailTcoil);
                return this;
            }

            /// <summary>
            /// Element 27, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailThd() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 27, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailThd(SmdFailThdStep_2_0 smdFailThd) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 27, length: 1, type: FapiParameterType.ClientInput, step: smdFailThd);
                return this;
            }

            /// <summary>
            /// Element 37 is the highest id among the fail flags.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailVc() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 37, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes element 37 using an SmdFailVcStep_2_0 value.
            /// </summary>
            public virtual Communication_2_0 SetSmdFailVc(SmdFailVcStep_2_0 smdFailVc) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 37, length: 1, type: FapiParameterType.ClientInput, step: smdFailVc);
                return this;
            }

            /// <summary>
            /// Element 29, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailVmic() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 29, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailVmic(SmdFailVmicStep_2_0 smdFailVmic) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 29, length: 1, type: FapiParameterType.ClientInput, step: smdFailVmic);
                return this;
            }

            /// <summary>
            /// Element 33, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdFailWl() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 33, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFailWl(SmdFailWlStep_2_0 smdFailWl) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 33, length: 1, type: FapiParameterType.ClientInput, step: smdFailWl);
                return this;
            }

            /// <summary>
            /// The first-test date is spread over three elements: year 104 (length 5), month 105
            /// (length 4) and day 106 (length 5). Setting a full date takes three calls, such as
            /// SetSmdFirstTestYear(y).SetSmdFirstTestMonth(m).SetSmdFirstTestDay(d). A shorter
            /// chain leaves the other elements unwritten.
            /// </summary>
            public virtual Communication_2_0 GetSmdFirstTestDay() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 106, length: 5, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFirstTestDay(double smdFirstTestDay) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 106, length: 5, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<5,0>"), value: smdFirstTestDay);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdFirstTestDay(uint smdFirstTestDay) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 106, length: 5, type: FapiParameterType.ClientInput, value: smdFirstTestDay);
                return this;
            }

            /// <summary>
            /// Month uses length 4, so its format is "ufix&lt;4,0&gt;", unlike the length-5 day and
            /// year.
            /// </summary>
            public virtual Communication_2_0 GetSmdFirstTestMonth() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 105, length: 4, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFirstTestMonth(double smdFirstTestMonth) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 105, length: 4, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<4,0>"), value: smdFirstTestMonth);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdFirstTestMonth(uint smdFirstTestMonth) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 105, length: 4, type: FapiParameterType.ClientInput, value: smdFirstTestMonth);
                return this;
            }

            /// <summary>
            /// Reads element 104, the year part of the first-test date.
            /// </summary>
            public virtual Communication_2_0 GetSmdFirstTestYear() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 104, length: 5, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdFirstTestYear(double smdFirstTestYear) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 104, length: 5, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<5,0>"), value: smdFirstTestYear);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdFirstTestYear(uint smdFirstTestYear) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 104, length: 5, type: FapiParameterType.ClientInput, value: smdFirstTestYear);
                return this;
            }

            /// <summary>
            /// Lsb and Msb are separate elements: 107 has length 3 and 108 has length 24. This
            /// class neither splits nor joins values between them, so each is written by its own
            /// call.
            /// </summary>
            public virtual Communication_2_0 GetSmdPartNumLsb() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 107, length: 3, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdPartNumLsb(double smdPartNumLsb) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 107, length: 3, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<3,0>"), value: smdPartNumLsb);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdPartNumLsb(uint smdPartNumLsb) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 107, length: 3, type: FapiParameterType.ClientInput, value: smdPartNumLsb);
                return this;
            }

            /// <summary>
            /// Reads element 108, length 24. It is independent of the Lsb read on element 107.
            /// </summary>
            public virtual Communication_2_0 GetSmdPartNumMsb() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 108, length: 24, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdPartNumMsb(double smdPartNumMsb) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 108, length: 24, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<24,0>"), value: smdPartNumMsb);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdPartNumMsb(uint smdPartNumMsb) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 108, length: 24, type: FapiParameterType.ClientInput, value: smdPartNumMsb);
                return this;
            }

            /// <summary>
            /// Element 164 is the highest element id used in this class.
            /// </summary>
            public virtual Communication_2_0 GetSmdPlmVersion() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 164, length: 4, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdPlmVersion(double smdPlmVersion) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 164, length: 4, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<4,0>"), value: smdPlmVersion);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdPlmVersion(uint smdPlmVersion) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 164, length: 4, type: FapiParameterType.ClientInput, value: smdPlmVersion);
                return this;
            }

            /// <summary>
            /// Element 112, length 7, is the only length-7 element here. Its setter uses
            /// "ufix&lt;7,0&gt;".
            /// </summary>
            public virtual Communication_2_0 GetSmdReportExpansion() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 112, length: 7, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdReportExpansion(double smdReportExpansion) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 112, length: 7, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<7,0>"), value: smdReportExpansion);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdReportExpansion(uint smdReportExpansion) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 112, length: 7, type: FapiParameterType.ClientInput, value: smdReportExpansion);
                return this;
            }

            /// <summary>
            /// Element 9, length 3. Only SmdTestMode (8) has a lower id in this class.
            /// </summary>
            public virtual Communication_2_0 GetSmdRetested() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 9, length: 3, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdRetested(double smdRetested) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 9, length: 3, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<3,0>"), value: smdRetested);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdRetested(uint smdRetested) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 9, length: 3, type: FapiParameterType.ClientInput, value: smdRetested);
                return this;
            }

            /// <summary>
            /// Element 113, length 24. A serial number held as a double must be an integer the
            /// caller has already fitted to that width.
            /// </summary>
            public virtual Communication_2_0 GetSmdSerialNum() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 113, length: 24, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdSerialNum(double smdSerialNum) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 113, length: 24, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<24,0>"), value: smdSerialNum);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdSerialNum(uint smdSerialNum) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 113, length: 24, type: FapiParameterType.ClientInput, value: smdSerialNum);
                return this;
            }

            /// <summary>
            /// The SMD test timestamp uses five elements that are not numbered in calendar order:
            /// hour 109, minute 110, second 111, month 116 and day 117. Each is set separately.
            /// </summary>
            public virtual Communication_2_0 GetSmdTestDay() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 117, length: 5, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdTestDay(double smdTestDay) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 117, length: 5, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<5,0>"), value: smdTestDay);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdTestDay(uint smdTestDay) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 117, length: 5, type: FapiParameterType.ClientInput, value: smdTestDay);
                return this;
            }

            /// <summary>
            /// Element 10, length 9, is the only length-9 element. Its setter uses
            /// "ufix&lt;9,0&gt;".
            /// </summary>
            public virtual Communication_2_0 GetSmdTestExpansion() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 10, length: 9, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdTestExpansion(double smdTestExpansion) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 10, length: 9, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<9,0>"), value: smdTestExpansion);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdTestExpansion(uint smdTestExpansion) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 10, length: 9, type: FapiParameterType.ClientInput, value: smdTestExpansion);
                return this;
            }

            /// <summary>
            /// Hour is element 109, length 5.
            /// </summary>
            public virtual Communication_2_0 GetSmdTestHour() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 109, length: 5, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdTestHour(double smdTestHour) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 109, length: 5, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<5,0>"), value: smdTestHour);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdTestHour(uint smdTestHour) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 109, length: 5, type: FapiParameterType.ClientInput, value: smdTestHour);
                return this;
            }

            /// <summary>
            /// Minute is element 110, length 6, and its setter uses "ufix&lt;6,0&gt;".
            /// </summary>
            public virtual Communication_2_0 GetSmdTestMin() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 110, length: 6, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdTestMin(double smdTestMin) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 110, length: 6, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<6,0>"), value: smdTestMin);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdTestMin(uint smdTestMin) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 110, length: 6, type: FapiParameterType.ClientInput, value: smdTestMin);
                return this;
            }

            /// <summary>
            /// Element 8 is the lowest id in this class. It is also the only step-typed element
            /// with a length greater than 1: its length is 3.
            /// </summary>
            public virtual Communication_2_0 GetSmdTestMode() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 8, length: 3, type: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes element 8 through the step argument with length 3, so a SmdTestModeStep_2_0
            /// value can cover more than the two states a length-1 flag holds.
            /// </summary>
            public virtual Communication_2_0 SetSmdTestMode(SmdTestModeStep_2_0 smdTestMode) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 8, length: 3, type: FapiParameterType.ClientInput, step: smdTestMode);
                return this;
            }

            /// <summary>
            /// Month of the test timestamp, element 116, length 4.
            /// </summary>
            public virtual Communication_2_0 GetSmdTestMonth() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 116, length: 4, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdTestMonth(double smdTestMonth) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 116, length: 4, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<4,0>"), value: smdTestMonth);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdTestMonth(uint smdTestMonth) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 116, length: 4, type: FapiParameterType.ClientInput, value: smdTestMonth);
                return this;
            }

            /// <summary>
            /// PcName (119) and PcNameLsb (118) are separate length-24 elements. Writing one leaves
            /// the other as it was.
            /// </summary>
            public virtual Communication_2_0 GetSmdTestPcName() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 119, length: 24, type: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes element 119 as a number with "ufix&lt;24,0&gt;". Any text name must be turned
            /// into that number by the caller.
            /// </summary>
            public virtual Communication_2_0 SetSmdTestPcName(double smdTestPcName) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 119, length: 24, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<24,0>"), value: smdTestPcName);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdTestPcName(uint smdTestPcName) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 119, length: 24, type: FapiParameterType.ClientInput, value: smdTestPcName);
                return this;
            }

            /// <summary>
            /// Element 118, length 24. Reading it needs a call separate from GetSmdTestPcName.
            /// </summary>
            public virtual Communication_2_0 GetSmdTestPcNameLsb() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 118, length: 24, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdTestPcNameLsb(double smdTestPcNameLsb) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 118, length: 24, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<24,0>"), value: smdTestPcNameLsb);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdTestPcNameLsb(uint smdTestPcNameLsb) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 118, length: 24, type: FapiParameterType.ClientInput, value: smdTestPcNameLsb);
                return this;
            }

            /// <summary>
            /// Second of the test timestamp, element 111, length 6.
            /// </summary>
            public virtual Communication_2_0 GetSmdTestSec() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 111, length: 6, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdTestSec(double smdTestSec) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 111, length: 6, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<6,0>"), value: smdTestSec);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdTestSec(uint smdTestSec) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 111, length: 6, type: FapiParameterType.ClientInput, value: smdTestSec);
                return this;
            }

            /// <summary>
            /// Element 114, length 8, is the only length-8 element. Its setter uses
            /// "ufix&lt;8,0&gt;".
            /// </summary>
            public virtual Communication_2_0 GetSmdTestStation() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 114, length: 8, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdTestStation(double smdTestStation) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 114, length: 8, type: FapiParameterType.ClientInput, numberParameter: new NumberParameter("ufix<8,0>"), value: smdTestStation);
                return this;
            }

            public virtual Communication_2_0 SetRawSmdTestStation(uint smdTestStation) {
                RequestBuilder.WriteRawScalar(service__id: 214, element__id: 114, length: 8, type: FapiParameterType.ClientInput, value: smdTestStation);
                return this;
            }

            /// <summary>
            /// The status flags use elements 11 through 14: IcRetrimmed 11, DefTestComplete 12,
            /// DefTestPass 13 and LastTestPass 14. Each has length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdTestStatusDefTestComplete() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 12, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdTestStatusDefTestComplete(SmdTestStatusDefTestCompleteStep_2_0 smdTestStatusDefTestComplete) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 12, length: 1, type: FapiParameterType.ClientInput, step: smdTestStatusDefTestComplete);
                return this;
            }

            /// <summary>
            /// Reads element 13, length 1.
            /// </summary>
            public virtual Communication_2_0 GetSmdTestStatusDefTestPass() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 13, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdTestStatusDefTestPass(SmdTestStatusDefTestPassStep_2_0 smdTestStatusDefTestPass) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 13, length: 1, type: FapiParameterType.ClientInput, step: smdTestStatusDefTestPass);
                return this;
            }

            /// <summary>
            /// Reads element 11, the lowest of the status flags.
            /// </summary>
            public virtual Communication_2_0 GetSmdTestStatusIcRetrimmed() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 11, length: 1, type: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetSmdTestStatusIcRetrimmed(SmdTestStatusIcRetrimmedStep_2_0 smdTestStatusIcRetrimmed) {
                RequestBuilder.WriteScalar(service__id: 214, element__id: 11, length: 1, type: FapiParameterType.ClientInput, step: smdTestStatusIcRetrimmed);
                return this;
            }

            /// <summary>
            /// Reads element 14, length 1, with the same service and parameter type as every other
            /// method here.
            /// </summary>
            public virtual Communication_2_0 GetSmdTestStatusLastTestPass() {
                RequestBuilder.ReadScalar(service__id: 214, element__id: 14, length: 1, type: FapiParameterType.ClientInput);
                // Returns this so the chain can continue after the final status read.
                return this;
            }
        }
    }
}
