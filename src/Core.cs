/// <summary>
/// Only holds the three-value Grade enum: Normal, Special, Legend.
/// </summary>
public class Core
{
    public enum Grade
    {
        Normal, Special, Legend
    }
}
