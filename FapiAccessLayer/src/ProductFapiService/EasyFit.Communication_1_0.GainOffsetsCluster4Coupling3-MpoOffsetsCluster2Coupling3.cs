/*
 * Builds read and write requests for a set of vector parameters and one scalar flag. Each method
 * hands fixed numeric coordinates to the RequestBuilder member and returns the same
 * Communication_1_0 instance, so calls can be chained into one request sequence. A vector
 * parameter with reads here has six entry points: a whole-vector read, a one-element read, typed
 * whole and one-element writes that wrap doubles with a NumberParameter built from "fix<6,0>", and
 * raw whole and one-element writes that pass uint values straight through. Every call passes 30
 * first and FapiParameterType.ProductInput as the parameter type. The second argument selects the
 * parameter and rises by one per Cluster/Coupling pair, from 16 for the Cluster4Coupling3 gain
 * offsets to 31 for the Cluster2Coupling3 MPO offsets, with 2 for the device flag. The methods
 * keep no fields of their own; all their effect comes from the RequestBuilder calls.
 */
using FapiAccessLayer;
using System.Collections;
using System.Collections.Generic;
using ProductFapiConfiguration = FapiAccessLayer.ProductFapiConfiguration;


namespace FapiAccessLayer.ProductFapiService
{
  public partial class EasyFit : ProductFapiConfiguration.EasyFit
  {
    #region public class Communication_1_0 : FapiCommunication

    ///<summary>
    /// Communication class implementation for FapiService "EasyFit" V1.0
    ///</summary>
    public partial class Communication_1_0 : FapiCommunication
    {

      /// <summary>
      /// Typed whole-vector write for the Cluster4Coupling3 gain offsets, selected by second
      /// argument 16. The sequence is not enumerated, counted or copied here. How it is consumed is
      /// up to RequestBuilder.WriteVector.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster4Coupling3(IEnumerable<double> gainOffsetsCluster4Coupling3)
      {
        // Whole-vector writes take no length-like trailing argument, unlike the reads and
        // one-element calls, which pass 8 for gain offsets. Both the coordinates and the
        // "fix<6,0>" format must stay in step with the one-element overload below, or the two
        // forms would address or encode the parameter differently.
        RequestBuilder.WriteVector(30, 16, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling3);
        // Returning this instead of void lets callers write chains such as
        // comm.SetGainOffsetsCluster4Coupling3(values).GetGainOffsetsCluster4Coupling4(). An
        // override in a subclass must keep returning the instance to preserve chaining.
        return this;
      }

      /// <summary>
      /// One-element typed write. vectorID is passed through with no range check in this method.
      /// The typed and raw variants have different names, so SetGainOffsetsCluster4Coupling3(0, 3)
      /// binds here, with 3 widened to double, and never to the raw uint overload.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster4Coupling3(uint  vectorID, double gainOffsetsCluster4Coupling3)
      {
        // Argument order is (30, 16, 6, vectorID, 8, type, format, value). Calling with vectorID 2
        // and value -4.0 yields (30, 16, 6, 2, 8, ProductInput, NumberParameter("fix<6,0>"),
        // -4.0). A fresh NumberParameter is built on every call.
        RequestBuilder.WriteVectorElement(30, 16, 6, vectorID, 8, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling3);
        return this;
      }

      /// <summary>
      /// Raw whole-vector write: the uint values go to RequestBuilder without a NumberParameter.
      /// Any encoding of the caller's numbers is therefore the caller's job, in contrast to the
      /// typed setter above.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster4Coupling3(IEnumerable<uint> gainOffsetsCluster4Coupling3)
      {
        // Same first three coordinates as the typed write (30, 16, 6), so both setters target one
        // parameter. They differ only in how the payload is supplied.
        RequestBuilder.WriteRawVector(30, 16, 6, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling3);
        return this;
      }

      /// <summary>
      /// Raw one-element write. The vectorID and the trailing 8 match the typed one-element call,
      /// so raw and typed element writes of one index address the same slot.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster4Coupling3(uint  vectorID, uint gainOffsetsCluster4Coupling3)
      {
        RequestBuilder.WriteRawVectorElement(30, 16, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling3);
        return this;
      }

      /// <summary>
      /// Whole-vector read request for the Cluster4Coupling4 gain offsets. The second argument 17
      /// is one above Cluster4Coupling3's 16. Whatever value comes back is not returned here; the
      /// method only queues the request.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster4Coupling4()
      {
        // Reads pass 8 directly after the third coordinate 6, where one-element calls place the
        // vectorID first. Every gain-offset parameter in this file uses the same 8.
        RequestBuilder.ReadVector(30, 17, 6, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// One-element read. It shares the coordinates 30, 17, 6 and the trailing 8 with the
      /// whole-vector read, adding only vectorID.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster4Coupling4(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 17, 6, vectorID, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole-vector write for Cluster4Coupling4, mirroring the Cluster4Coupling3 setter
      /// with 17 in place of 16.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster4Coupling4(IEnumerable<double> gainOffsetsCluster4Coupling4)
      {
        RequestBuilder.WriteVector(30, 17, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling4);
        return this;
      }

      /// <summary>
      /// Worked trace: SetGainOffsetsCluster4Coupling4(5, 1.0) becomes WriteVectorElement(30, 17,
      /// 6, 5, 8, ProductInput, NumberParameter("fix&lt;6,0&gt;"), 1.0).
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster4Coupling4(uint  vectorID, double gainOffsetsCluster4Coupling4)
      {
        RequestBuilder.WriteVectorElement(30, 17, 6, vectorID, 8, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling4);
        return this;
      }

      /// <summary>
      /// Raw counterpart of the Cluster4Coupling4 whole write, with the payload passed as uint
      /// values.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster4Coupling4(IEnumerable<uint> gainOffsetsCluster4Coupling4)
      {
        RequestBuilder.WriteRawVector(30, 17, 6, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling4);
        return this;
      }

      /// <summary>
      /// Raw one-element write for Cluster4Coupling4. Because it is virtual, a subclass can
      /// intercept it, for example to validate vectorID before the request is built.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster4Coupling4(uint  vectorID, uint gainOffsetsCluster4Coupling4)
      {
        RequestBuilder.WriteRawVectorElement(30, 17, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling4);
        return this;
      }

      /// <summary>
      /// Start of the Cluster5 gain groups. Coupling1 to Coupling4 use second arguments 18 to 21,
      /// continuing the one-per-pair sequence from Cluster4.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster5Coupling1()
      {
        // The whole-vector read for Cluster5Coupling1 uses (30, 18, 6, 8). Only the second
        // coordinate differs from the Cluster4 reads.
        RequestBuilder.ReadVector(30, 18, 6, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read. vectorID is a uint, so negative indexes cannot be passed. Upper bounds are
      /// not checked in this method.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster5Coupling1(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 18, 6, vectorID, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for Cluster5Coupling1. Callers can pass any IEnumerable&lt;double&gt;,
      /// such as an array or a List&lt;double&gt;, because the parameter type is the interface.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster5Coupling1(IEnumerable<double> gainOffsetsCluster5Coupling1)
      {
        RequestBuilder.WriteVector(30, 18, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling1);
        return this;
      }

      /// <summary>
      /// Typed element write for Cluster5Coupling1, keeping the same 18 and 8 as the reads of this
      /// parameter.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster5Coupling1(uint  vectorID, double gainOffsetsCluster5Coupling1)
      {
        RequestBuilder.WriteVectorElement(30, 18, 6, vectorID, 8, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling1);
        return this;
      }

      /// <summary>
      /// Raw whole write for Cluster5Coupling1. It has no format argument, so no NumberParameter is
      /// created.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster5Coupling1(IEnumerable<uint> gainOffsetsCluster5Coupling1)
      {
        RequestBuilder.WriteRawVector(30, 18, 6, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling1);
        return this;
      }

      /// <summary>
      /// Raw element write for Cluster5Coupling1 with coordinates (30, 18, 6), vectorID and 8.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster5Coupling1(uint  vectorID, uint gainOffsetsCluster5Coupling1)
      {
        RequestBuilder.WriteRawVectorElement(30, 18, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling1);
        return this;
      }

      /// <summary>
      /// Cluster5Coupling2 uses second argument 19 across all six of its methods.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster5Coupling2()
      {
        RequestBuilder.ReadVector(30, 19, 6, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for Cluster5Coupling2. With vectorID 0 the call is ReadVectorElement(30, 19,
      /// 6, 0, 8, ProductInput).
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster5Coupling2(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 19, 6, vectorID, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for Cluster5Coupling2. The payload follows the format argument, the same
      /// order as every typed write here.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster5Coupling2(IEnumerable<double> gainOffsetsCluster5Coupling2)
      {
        RequestBuilder.WriteVector(30, 19, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling2);
        return this;
      }

      /// <summary>
      /// Typed element write for Cluster5Coupling2. SetGainOffsetsCluster5Coupling2(3, 1.5) passes
      /// (30, 19, 6, 3, 8, ProductInput, NumberParameter("fix&lt;6,0&gt;"), 1.5).
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster5Coupling2(uint  vectorID, double gainOffsetsCluster5Coupling2)
      {
        RequestBuilder.WriteVectorElement(30, 19, 6, vectorID, 8, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling2);
        return this;
      }

      /// <summary>
      /// Raw whole write for Cluster5Coupling2.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster5Coupling2(IEnumerable<uint> gainOffsetsCluster5Coupling2)
      {
        RequestBuilder.WriteRawVector(30, 19, 6, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling2);
        return this;
      }

      /// <summary>
      /// Raw element write for Cluster5Coupling2. The value argument is a uint, so it cannot be
      /// negative, unlike the double taken by the typed overload.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster5Coupling2(uint  vectorID, uint gainOffsetsCluster5Coupling2)
      {
        RequestBuilder.WriteRawVectorElement(30, 19, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling2);
        return this;
      }

      /// <summary>
      /// Cluster5Coupling3 gain offsets, second argument 20. Changing this number alone in one
      /// method would make that method address a different parameter from its siblings.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster5Coupling3()
      {
        RequestBuilder.ReadVector(30, 20, 6, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for Cluster5Coupling3 with the shared trailing 8.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster5Coupling3(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 20, 6, vectorID, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for Cluster5Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster5Coupling3(IEnumerable<double> gainOffsetsCluster5Coupling3)
      {
        RequestBuilder.WriteVector(30, 20, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling3);
        return this;
      }

      /// <summary>
      /// Typed element write for Cluster5Coupling3. Each call allocates its own NumberParameter
      /// rather than sharing a static one.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster5Coupling3(uint  vectorID, double gainOffsetsCluster5Coupling3)
      {
        RequestBuilder.WriteVectorElement(30, 20, 6, vectorID, 8, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling3);
        return this;
      }

      /// <summary>
      /// Raw whole write for Cluster5Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster5Coupling3(IEnumerable<uint> gainOffsetsCluster5Coupling3)
      {
        RequestBuilder.WriteRawVector(30, 20, 6, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling3);
        return this;
      }

      /// <summary>
      /// Raw element write for Cluster5Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster5Coupling3(uint  vectorID, uint gainOffsetsCluster5Coupling3)
      {
        RequestBuilder.WriteRawVectorElement(30, 20, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling3);
        return this;
      }

      /// <summary>
      /// Cluster5Coupling4 gain offsets, second argument 21, the last of the Cluster5 block.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster5Coupling4()
      {
        RequestBuilder.ReadVector(30, 21, 6, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for Cluster5Coupling4.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster5Coupling4(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 21, 6, vectorID, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for Cluster5Coupling4.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster5Coupling4(IEnumerable<double> gainOffsetsCluster5Coupling4)
      {
        RequestBuilder.WriteVector(30, 21, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling4);
        return this;
      }

      /// <summary>
      /// Typed element write for Cluster5Coupling4, using (30, 21, 6, vectorID, 8).
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster5Coupling4(uint  vectorID, double gainOffsetsCluster5Coupling4)
      {
        RequestBuilder.WriteVectorElement(30, 21, 6, vectorID, 8, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling4);
        return this;
      }

      /// <summary>
      /// Raw whole write for Cluster5Coupling4.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster5Coupling4(IEnumerable<uint> gainOffsetsCluster5Coupling4)
      {
        RequestBuilder.WriteRawVector(30, 21, 6, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling4);
        return this;
      }

      /// <summary>
      /// Raw element write for Cluster5Coupling4.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster5Coupling4(uint  vectorID, uint gainOffsetsCluster5Coupling4)
      {
        RequestBuilder.WriteRawVectorElement(30, 21, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling4);
        return this;
      }

      /// <summary>
      /// Start of the Cluster6 gain groups. Coupling1 to Coupling4 take second arguments 22 to 25,
      /// so Cluster6Coupling1 is 22.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster6Coupling1()
      {
        RequestBuilder.ReadVector(30, 22, 6, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for Cluster6Coupling1.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster6Coupling1(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 22, 6, vectorID, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for Cluster6Coupling1.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster6Coupling1(IEnumerable<double> gainOffsetsCluster6Coupling1)
      {
        RequestBuilder.WriteVector(30, 22, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling1);
        return this;
      }

      /// <summary>
      /// Typed element write for Cluster6Coupling1.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster6Coupling1(uint  vectorID, double gainOffsetsCluster6Coupling1)
      {
        RequestBuilder.WriteVectorElement(30, 22, 6, vectorID, 8, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling1);
        return this;
      }

      /// <summary>
      /// Raw whole write for Cluster6Coupling1.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster6Coupling1(IEnumerable<uint> gainOffsetsCluster6Coupling1)
      {
        RequestBuilder.WriteRawVector(30, 22, 6, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling1);
        return this;
      }

      /// <summary>
      /// Raw element write for Cluster6Coupling1.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster6Coupling1(uint  vectorID, uint gainOffsetsCluster6Coupling1)
      {
        RequestBuilder.WriteRawVectorElement(30, 22, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling1);
        return this;
      }

      /// <summary>
      /// Cluster6Coupling2 gain offsets, second argument 23.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster6Coupling2()
      {
        RequestBuilder.ReadVector(30, 23, 6, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for Cluster6Coupling2.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster6Coupling2(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 23, 6, vectorID, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for Cluster6Coupling2.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster6Coupling2(IEnumerable<double> gainOffsetsCluster6Coupling2)
      {
        RequestBuilder.WriteVector(30, 23, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling2);
        return this;
      }

      /// <summary>
      /// Typed element write for Cluster6Coupling2.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster6Coupling2(uint  vectorID, double gainOffsetsCluster6Coupling2)
      {
        RequestBuilder.WriteVectorElement(30, 23, 6, vectorID, 8, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling2);
        return this;
      }

      /// <summary>
      /// Raw whole write for Cluster6Coupling2.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster6Coupling2(IEnumerable<uint> gainOffsetsCluster6Coupling2)
      {
        RequestBuilder.WriteRawVector(30, 23, 6, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling2);
        return this;
      }

      /// <summary>
      /// Raw element write for Cluster6Coupling2.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster6Coupling2(uint  vectorID, uint gainOffsetsCluster6Coupling2)
      {
        RequestBuilder.WriteRawVectorElement(30, 23, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling2);
        return this;
      }

      /// <summary>
      /// Cluster6Coupling3 gain offsets, second argument 24.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster6Coupling3()
      {
        RequestBuilder.ReadVector(30, 24, 6, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for Cluster6Coupling3.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster6Coupling3(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 24, 6, vectorID, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for Cluster6Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster6Coupling3(IEnumerable<double> gainOffsetsCluster6Coupling3)
      {
        RequestBuilder.WriteVector(30, 24, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling3);
        return this;
      }

      /// <summary>
      /// Typed element write for Cluster6Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster6Coupling3(uint  vectorID, double gainOffsetsCluster6Coupling3)
      {
        RequestBuilder.WriteVectorElement(30, 24, 6, vectorID, 8, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling3);
        return this;
      }

      /// <summary>
      /// Raw whole write for Cluster6Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster6Coupling3(IEnumerable<uint> gainOffsetsCluster6Coupling3)
      {
        RequestBuilder.WriteRawVector(30, 24, 6, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling3);
        return this;
      }

      /// <summary>
      /// Raw element write for Cluster6Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster6Coupling3(uint  vectorID, uint gainOffsetsCluster6Coupling3)
      {
        RequestBuilder.WriteRawVectorElement(30, 24, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling3);
        return this;
      }

      /// <summary>
      /// Cluster6Coupling4 gain offsets, second argument 25, the last gain parameter here. The MPO
      /// offsets continue the numbering from 26.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster6Coupling4()
      {
        RequestBuilder.ReadVector(30, 25, 6, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for Cluster6Coupling4.
      /// </summary>
      public virtual Communication_1_0 GetGainOffsetsCluster6Coupling4(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 25, 6, vectorID, 8, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for Cluster6Coupling4.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster6Coupling4(IEnumerable<double> gainOffsetsCluster6Coupling4)
      {
        RequestBuilder.WriteVector(30, 25, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling4);
        return this;
      }

      /// <summary>
      /// Typed element write for Cluster6Coupling4.
      /// </summary>
      public virtual Communication_1_0 SetGainOffsetsCluster6Coupling4(uint  vectorID, double gainOffsetsCluster6Coupling4)
      {
        RequestBuilder.WriteVectorElement(30, 25, 6, vectorID, 8, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling4);
        return this;
      }

      /// <summary>
      /// Raw whole write for Cluster6Coupling4.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster6Coupling4(IEnumerable<uint> gainOffsetsCluster6Coupling4)
      {
        RequestBuilder.WriteRawVector(30, 25, 6, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling4);
        return this;
      }

      /// <summary>
      /// Raw element write for Cluster6Coupling4.
      /// </summary>
      public virtual Communication_1_0 SetRawGainOffsetsCluster6Coupling4(uint  vectorID, uint gainOffsetsCluster6Coupling4)
      {
        RequestBuilder.WriteRawVectorElement(30, 25, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling4);
        return this;
      }

      /// <summary>
      /// Scalar read of the device flag. It is the only scalar in this file and uses second
      /// argument 2, outside the 16 to 31 range of the vectors.
      /// </summary>
      public virtual Communication_1_0 GetIsEasyFitDevice()
      {
        // Scalar calls pass 1 as the third coordinate where every vector call passes 6. They also
        // take no vectorID and no trailing length-like value.
        RequestBuilder.ReadScalar(30, 2, 1, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Writes the flag as a YesNoStep value, handed straight to WriteScalar with no
      /// NumberParameter. The type of the argument alone determines how it is supplied.
      /// </summary>
      public virtual Communication_1_0 SetIsEasyFitDevice(YesNoStep isEasyFitDevice)
      {
        RequestBuilder.WriteScalar(30, 2, 1, FapiParameterType.ProductInput, isEasyFitDevice);
        return this;
      }

      /// <summary>
      /// First MPO-offset parameter, Cluster1Coupling2, second argument 26. Unlike the gain
      /// offsets, MPO reads and element calls pass 4 instead of 8 in the trailing slot.
      /// </summary>
      public virtual Communication_1_0 GetMpoOffsetsCluster1Coupling2()
      {
        // Read with (30, 26, 6, 4). Only the second coordinate and the 4 distinguish it from the
        // gain reads.
        RequestBuilder.ReadVector(30, 26, 6, 4, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for Cluster1Coupling2. The call passes 4 after vectorID, matching the whole
      /// read of this parameter.
      /// </summary>
      public virtual Communication_1_0 GetMpoOffsetsCluster1Coupling2(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 26, 6, vectorID, 4, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for the MPO offsets. It uses the same "fix&lt;6,0&gt;" NumberParameter
      /// as the gain setters, and, like them, takes no 4.
      /// </summary>
      public virtual Communication_1_0 SetMpoOffsetsCluster1Coupling2(IEnumerable<double> mpoOffsetsCluster1Coupling2)
      {
        RequestBuilder.WriteVector(30, 26, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling2);
        return this;
      }

      /// <summary>
      /// Typed element write. SetMpoOffsetsCluster1Coupling2(1, 2.0) passes (30, 26, 6, 1, 4,
      /// ProductInput, NumberParameter("fix&lt;6,0&gt;"), 2.0).
      /// </summary>
      public virtual Communication_1_0 SetMpoOffsetsCluster1Coupling2(uint  vectorID, double mpoOffsetsCluster1Coupling2)
      {
        RequestBuilder.WriteVectorElement(30, 26, 6, vectorID, 4, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling2);
        return this;
      }

      /// <summary>
      /// Raw whole write for Cluster1Coupling2.
      /// </summary>
      public virtual Communication_1_0 SetRawMpoOffsetsCluster1Coupling2(IEnumerable<uint> mpoOffsetsCluster1Coupling2)
      {
        RequestBuilder.WriteRawVector(30, 26, 6, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling2);
        return this;
      }

      /// <summary>
      /// Raw element write for Cluster1Coupling2. Its 4 must match the read and typed element calls
      /// of this parameter, as it does here.
      /// </summary>
      public virtual Communication_1_0 SetRawMpoOffsetsCluster1Coupling2(uint  vectorID, uint mpoOffsetsCluster1Coupling2)
      {
        RequestBuilder.WriteRawVectorElement(30, 26, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling2);
        return this;
      }

      /// <summary>
      /// MPO Cluster1Coupling3, second argument 27.
      /// </summary>
      public virtual Communication_1_0 GetMpoOffsetsCluster1Coupling3()
      {
        RequestBuilder.ReadVector(30, 27, 6, 4, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for MPO Cluster1Coupling3.
      /// </summary>
      public virtual Communication_1_0 GetMpoOffsetsCluster1Coupling3(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 27, 6, vectorID, 4, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for MPO Cluster1Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetMpoOffsetsCluster1Coupling3(IEnumerable<double> mpoOffsetsCluster1Coupling3)
      {
        RequestBuilder.WriteVector(30, 27, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling3);
        return this;
      }

      /// <summary>
      /// Typed element write for MPO Cluster1Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetMpoOffsetsCluster1Coupling3(uint  vectorID, double mpoOffsetsCluster1Coupling3)
      {
        RequestBuilder.WriteVectorElement(30, 27, 6, vectorID, 4, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling3);
        return this;
      }

      /// <summary>
      /// Raw whole write for MPO Cluster1Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetRawMpoOffsetsCluster1Coupling3(IEnumerable<uint> mpoOffsetsCluster1Coupling3)
      {
        RequestBuilder.WriteRawVector(30, 27, 6, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling3);
        return this;
      }

      /// <summary>
      /// Raw element write for MPO Cluster1Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetRawMpoOffsetsCluster1Coupling3(uint  vectorID, uint mpoOffsetsCluster1Coupling3)
      {
        RequestBuilder.WriteRawVectorElement(30, 27, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling3);
        return this;
      }

      /// <summary>
      /// MPO Cluster1Coupling4, second argument 28.
      /// </summary>
      public virtual Communication_1_0 GetMpoOffsetsCluster1Coupling4()
      {
        RequestBuilder.ReadVector(30, 28, 6, 4, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for MPO Cluster1Coupling4.
      /// </summary>
      public virtual Communication_1_0 GetMpoOffsetsCluster1Coupling4(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 28, 6, vectorID, 4, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for MPO Cluster1Coupling4.
      /// </summary>
      public virtual Communication_1_0 SetMpoOffsetsCluster1Coupling4(IEnumerable<double> mpoOffsetsCluster1Coupling4)
      {
        RequestBuilder.WriteVector(30, 28, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling4);
        return this;
      }

      /// <summary>
      /// Typed element write for MPO Cluster1Coupling4.
      /// </summary>
      public virtual Communication_1_0 SetMpoOffsetsCluster1Coupling4(uint  vectorID, double mpoOffsetsCluster1Coupling4)
      {
        RequestBuilder.WriteVectorElement(30, 28, 6, vectorID, 4, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling4);
        return this;
      }

      /// <summary>
      /// Raw whole write for MPO Cluster1Coupling4.
      /// </summary>
      public virtual Communication_1_0 SetRawMpoOffsetsCluster1Coupling4(IEnumerable<uint> mpoOffsetsCluster1Coupling4)
      {
        RequestBuilder.WriteRawVector(30, 28, 6, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling4);
        return this;
      }

      /// <summary>
      /// Raw element write for MPO Cluster1Coupling4.
      /// </summary>
      public virtual Communication_1_0 SetRawMpoOffsetsCluster1Coupling4(uint  vectorID, uint mpoOffsetsCluster1Coupling4)
      {
        RequestBuilder.WriteRawVectorElement(30, 28, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling4);
        return this;
      }

      /// <summary>
      /// MPO Cluster2Coupling1, second argument 29. The numbering runs on without a gap from
      /// Cluster1Coupling4's 28.
      /// </summary>
      public virtual Communication_1_0 GetMpoOffsetsCluster2Coupling1()
      {
        RequestBuilder.ReadVector(30, 29, 6, 4, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for MPO Cluster2Coupling1.
      /// </summary>
      public virtual Communication_1_0 GetMpoOffsetsCluster2Coupling1(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 29, 6, vectorID, 4, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for MPO Cluster2Coupling1.
      /// </summary>
      public virtual Communication_1_0 SetMpoOffsetsCluster2Coupling1(IEnumerable<double> mpoOffsetsCluster2Coupling1)
      {
        RequestBuilder.WriteVector(30, 29, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling1);
        return this;
      }

      /// <summary>
      /// Typed element write for MPO Cluster2Coupling1.
      /// </summary>
      public virtual Communication_1_0 SetMpoOffsetsCluster2Coupling1(uint  vectorID, double mpoOffsetsCluster2Coupling1)
      {
        RequestBuilder.WriteVectorElement(30, 29, 6, vectorID, 4, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling1);
        return this;
      }

      /// <summary>
      /// Raw whole write for MPO Cluster2Coupling1.
      /// </summary>
      public virtual Communication_1_0 SetRawMpoOffsetsCluster2Coupling1(IEnumerable<uint> mpoOffsetsCluster2Coupling1)
      {
        RequestBuilder.WriteRawVector(30, 29, 6, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling1);
        return this;
      }

      /// <summary>
      /// Raw element write for MPO Cluster2Coupling1.
      /// </summary>
      public virtual Communication_1_0 SetRawMpoOffsetsCluster2Coupling1(uint  vectorID, uint mpoOffsetsCluster2Coupling1)
      {
        RequestBuilder.WriteRawVectorElement(30, 29, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling1);
        return this;
      }

      /// <summary>
      /// MPO Cluster2Coupling2, where the second argument 30 happens to equal the constant first
      /// argument. Positions, not values, tell them apart.
      /// </summary>
      public virtual Communication_1_0 GetMpoOffsetsCluster2Coupling2()
      {
        RequestBuilder.ReadVector(30, 30, 6, 4, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for MPO Cluster2Coupling2, passed as (30, 30, 6, vectorID, 4).
      /// </summary>
      public virtual Communication_1_0 GetMpoOffsetsCluster2Coupling2(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 30, 6, vectorID, 4, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for MPO Cluster2Coupling2.
      /// </summary>
      public virtual Communication_1_0 SetMpoOffsetsCluster2Coupling2(IEnumerable<double> mpoOffsetsCluster2Coupling2)
      {
        RequestBuilder.WriteVector(30, 30, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling2);
        return this;
      }

      /// <summary>
      /// Typed element write for MPO Cluster2Coupling2.
      /// </summary>
      public virtual Communication_1_0 SetMpoOffsetsCluster2Coupling2(uint  vectorID, double mpoOffsetsCluster2Coupling2)
      {
        RequestBuilder.WriteVectorElement(30, 30, 6, vectorID, 4, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling2);
        return this;
      }

      /// <summary>
      /// Raw whole write for MPO Cluster2Coupling2.
      /// </summary>
      public virtual Communication_1_0 SetRawMpoOffsetsCluster2Coupling2(IEnumerable<uint> mpoOffsetsCluster2Coupling2)
      {
        RequestBuilder.WriteRawVector(30, 30, 6, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling2);
        return this;
      }

      /// <summary>
      /// Raw element write for MPO Cluster2Coupling2.
      /// </summary>
      public virtual Communication_1_0 SetRawMpoOffsetsCluster2Coupling2(uint  vectorID, uint mpoOffsetsCluster2Coupling2)
      {
        RequestBuilder.WriteRawVectorElement(30, 30, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling2);
        return this;
      }

      /// <summary>
      /// MPO Cluster2Coupling3, second argument 31, the highest selector in this file.
      /// </summary>
      public virtual Communication_1_0 GetMpoOffsetsCluster2Coupling3()
      {
        RequestBuilder.ReadVector(30, 31, 6, 4, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Element read for MPO Cluster2Coupling3.
      /// </summary>
      public virtual Communication_1_0 GetMpoOffsetsCluster2Coupling3(uint  vectorID)
      {
        RequestBuilder.ReadVectorElement(30, 31, 6, vectorID, 4, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Typed whole write for MPO Cluster2Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetMpoOffsetsCluster2Coupling3(IEnumerable<double> mpoOffsetsCluster2Coupling3)
      {
        RequestBuilder.WriteVector(30, 31, 6, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling3);
        return this;
      }

      /// <summary>
      /// Typed element write for MPO Cluster2Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetMpoOffsetsCluster2Coupling3(uint  vectorID, double mpoOffsetsCluster2Coupling3)
      {
        RequestBuilder.WriteVectorElement(30, 31, 6, vectorID, 4, FapiParameterType.ProductInput,
        new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling3);
        return this;
      }

      /// <summary>
      /// Raw whole write for MPO Cluster2Coupling3.
      /// </summary>
      public virtual Communication_1_0 SetRawMpoOffsetsCluster2Coupling3(IEnumerable<uint> mpoOffsetsCluster2Coupling3)
      {
        RequestBuilder.WriteRawVector(30, 31, 6, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling3);
        return this;
      }

      /// <summary>
      /// Raw element write for MPO Cluster2Coupling3, the last entry point in this file. Like the
      /// others, it returns the instance for chaining.
      /// </summary>
      public virtual Communication_1_0 SetRawMpoOffsetsCluster2Coupling3(uint  vectorID, uint mpoOffsetsCluster2Coupling3)
      {
        RequestBuilder.WriteRawVectorElement(30, 31, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling3);
        return this;
      }
    }
    #endregion

  }

}
