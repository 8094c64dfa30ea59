/// <summary>
/// The total is defaultValue plus lvRiseValue per supportLv, and supportLv starts at 0.
/// </summary>
public class PlayerStat
{
    public int supportLv;
    public float defaultValue;
    public float lvRiseValue;

    public float GetTotalStat()
    {
        return defaultValue + lvRiseValue * supportLv;
    }
}
