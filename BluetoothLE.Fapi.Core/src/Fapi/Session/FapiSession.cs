/*
 * Holds the state of one FAPI session: a random 32-bit number sent to the device, the token the
 * device assigns, and flags for whether the device confirmed the number and whether the session is
 * still open.
 */
using System;

namespace BluetoothLE.Fapi.Core.Fapi.Session
{
    public class FapiSession
    {
        private readonly Random _random;

        public byte Token { get; private set; }

        public byte[] SessionNumber { get; private set; }

        public uint RandomFapiNumber { get; private set; }

        public bool IsOngoing { get; private set; }

        public bool IsValid { get; private set; }

        public FapiSession()
        {
            _random = new Random();

            RandomFapiNumber = CreateRandomNumber();

            SessionNumber = BitConverter.GetBytes(RandomFapiNumber);
            IsOngoing = true;
        }

        /// <summary>
        /// Reads the token from byte 1 and the echoed number from bytes 4 to 7 in the platform byte
        /// order used for SessionNumber; once the session is valid, later calls change nothing.
        /// </summary>
        public void Validate(byte[] fapiResponseData)
        {
            if (IsValid)
            {
                return;
            }

            var token = fapiResponseData[1];

            var fapiNumber = BitConverter.ToUInt32(fapiResponseData, 4);

            Validate(token, fapiNumber);
        }

        private void Validate(byte token, uint fapiNumber)
        {
            var isValid = RandomFapiNumber == fapiNumber;

            if (isValid)
            {
                Token = token;
            }

            IsValid = isValid;
        }

        /// <summary>
        /// Ends the session only when the given token equals the stored one; an unvalidated session
        /// still holds token 0.
        /// </summary>
        public void Expired(byte token)
        {
            if (!IsOngoing)
            {
                return;
            }

            var isTokenValid = ValidateSessionToken(token);

            if (isTokenValid)
            {
                IsOngoing = false;
            }
        }

        public bool ValidateSessionToken(byte token)
        {
            return Token == token;
        }

        /// <summary>
        /// Next(1073741824) yields 0 to 2^30−1 for the upper 30 bits and Next(4) yields the low 2
        /// bits, so the whole uint range is covered; for example, 5 and 3 give (5 &lt;&lt; 2) | 3 =
        /// 23.
        /// </summary>
        private uint CreateRandomNumber()
        {
            var randomNumber = _random.Next(1073741824);
            var randomBits = (uint)_random.Next(4);

            return (uint)(randomNumber << 2) | randomBits;
        }
    }
}
