/// <summary>
/// Exposes a static license key string, which VISUALIZE_LICENSE inherits unchanged.
/// </summary>
public class HOOPS_LICENSE
{
    public static readonly string KEY =
"YOUR_HOOPS_LICENSE_KEY";
}

public class VISUALIZE_LICENSE : HOOPS_LICENSE { }
