/*
 * Holds five floating-point movement limits as a plain value type. The constructor sets each field
 * from its same-named parameter, and every copy of the struct carries its own values.
 */
namespace CSNetwork.GPDataType
{
    public struct MOVECONST
    {
        public float fStepHei;
        public float fMinAirHei;
        public float fMinWaterHei;
        public float fShoreDepth;
        public float fWaterSurf;
        public MOVECONST(float fStepHei, float fMinAirHei, float fMinWaterHei, float fShoreDepth, float fWaterSurf)
        {
            this.fStepHei = fStepHei;
            this.fMinAirHei = fMinAirHei;
            this.fMinWaterHei = fMinWaterHei;
            this.fShoreDepth = fShoreDepth;
            this.fWaterSurf = fWaterSurf;
        }
    }
}
