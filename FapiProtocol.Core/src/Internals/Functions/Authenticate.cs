/*
 * Builds the authentication request and turns its answer into a shared session key. ToBytes
 * generates a Diffie-Hellman key pair, signs its analyzing string with ECDSA and sends it together
 * with the certificate. GetSharedSessionKey later hands the reply to the same Diffie-Hellman
 * helper that generated that key pair.
 */
using System.Collections.Generic;
using System.Linq;
using FapiProtocol.Core.Exceptions;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace FapiProtocol.Core.Internals.Functions
{
    internal class Authenticate : ProtocolFunction
    {
        private readonly ICertificateProvider _certificateProvider;
        private readonly ICommHiAnalyzerProvider _commHiAnalyzerProvider;
        private readonly IEcdsaCalculation _ecdsaCalculation;
        private readonly IDiffieHellmanCalculation _diffieHellmanCalculation;

        internal Authenticate(ICertificateProvider certificateProvider, ICommHiAnalyzerProvider commHiAnalyzerProvider,
            IEcdsaCalculation ecdsaCalculation, IDiffieHellmanCalculation diffieHellmanCalculation) : base(ProtocolFunctionIdentifier.Authenticate)
        {
            _certificateProvider = certificateProvider;
            _commHiAnalyzerProvider = commHiAnalyzerProvider;
            _ecdsaCalculation = ecdsaCalculation;
            _diffieHellmanCalculation = diffieHellmanCalculation;
        }

        internal override byte[] ToBytes()
        {
            // Request layout: the 4-byte header, the certificate, the Diffie-Hellman analyzing
            // string, then the signature over that string, with no length fields between them.
            byte[] headerBytes = base.ToBytes();

            byte[] certificateBytes = _certificateProvider.GetCertificate();
            byte[] commHiAnalyzerBytes = _commHiAnalyzerProvider.GetCommHiAnalyzer();

            // The analyze string is set before signing, and the key pair is generated before its
            // string is read; every ToBytes call calls GenerateKeyPair again.
            _ecdsaCalculation.SetAnalyzeString(commHiAnalyzerBytes);
            _diffieHellmanCalculation.GenerateKeyPair();

            byte[] analyzingStringBytes = _diffieHellmanCalculation.GetAnalyzingString();
            byte[] digestSignatureBytes = _ecdsaCalculation.SignDigest(analyzingStringBytes);

            List<byte> authenticationBytes = new List<byte>();
            authenticationBytes.AddRange(headerBytes);
            authenticationBytes.AddRange(certificateBytes);
            authenticationBytes.AddRange(analyzingStringBytes);
            authenticationBytes.AddRange(digestSignatureBytes);

            return authenticationBytes.ToArray();
        }


        internal byte[] GetSharedSessionKey(byte[] answerData)
        {
            // The first byte is a status: 0 means success, 11, 12 and 13 map to specific
            // exceptions, and any other value is reported with its code. An empty array throws
            // IndexOutOfRangeException here.
            if (answerData[0] != 0)
            {
                switch (answerData[0])
                {
                    case 11:
                        throw new FapiAuthenticationFailedException();
                    case 12:
                        throw new FapiAuthenticationInvalidException();
                    case 13:
                        throw new FapiCertificateExpiredException();
                    default:
                        throw new FapiUnknownAuthenticationErrorException(answerData[0]);
                }
            }

            // A successful answer is 68 bytes, a status byte and three more bytes followed by the
            // 64 bytes passed to CalculateSharedKey.
            if (answerData.Length != 0x44)
            {
                throw new FapiAuthenticationResponseInvalidException(answerData.Length);
            }

            return _diffieHellmanCalculation.CalculateSharedKey(answerData.Skip(4).ToArray());
        }
    }
}
