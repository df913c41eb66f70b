namespace CSNetwork.Security
{
    /// <summary>
    /// RC4 keyed by SetParameter. Its state runs on across calls, over the whole connection, and
    /// Update encrypts or decrypts the given data in place.
    /// </summary>
    public class ARCFourSecurity : BaseSecurity
    {
        private readonly byte[] _state = new byte[256];
        private int _i;
        private int _j;

        public override void SetParameter(Octets key)
        {
            byte[] k = key.ByteArray;
            for (int n = 0; n < 256; n++)
                _state[n] = (byte)n;
            for (int n = 0, j = 0; n < 256; n++)
            {
                j = (j + _state[n] + k[n % k.Length]) & 0xFF;
                (_state[n], _state[j]) = (_state[j], _state[n]);
            }
            _i = _j = 0;
        }

        public override Octets Update(Octets data)
        {
            byte[] bytes = data.ByteArray;
            for (int n = 0; n < bytes.Length; n++)
            {
                _i = (_i + 1) & 0xFF;
                _j = (_j + _state[_i]) & 0xFF;
                (_state[_i], _state[_j]) = (_state[_j], _state[_i]);
                bytes[n] ^= _state[(_state[_i] + _state[_j]) & 0xFF];
            }
            return data;
        }
    }
}
