/*
 * Water quality tiers whose numbers rise with quality: Low is 0, Medium is 1 and High is 2.
 */
namespace UnityStandardAssets.Water
{
    public enum WaterQuality
    {
        High = 2,
        Medium = 1,
        Low = 0
    }
}
