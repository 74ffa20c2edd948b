/// <summary>
/// Water quality tiers numbered by rank: Low is 0, Medium is 1 and High is 2.
/// </summary>
public enum WaterQuality
{
    High = 2,
    Medium = 1,
    Low = 0
}
