namespace TVAReport
{
    /// <summary>
    /// Damping law of a configured damping parameter: b absolute, D Lehr damping, psi the
    /// loss factor.
    /// </summary>
    public enum DampingKind
    {
        b,
        D,
        psi
    }

    /// <summary>
    /// Direction of a configured speed ratio: ratio21 is read inverted.
    /// </summary>
    public enum RatioDirection
    {
        ratio12,
        ratio21
    }

    /// <summary>
    /// Section names of the configuration (.ini) file.
    /// </summary>
    public enum Section
    {
        Undefined,
        Settings,
        Inertias,
        Stiffness,
        Damping,
        SpeedRatio,
        VEngine,
        LEngine,
        VEngineCylinder,
        LEngineCylinder,
        EngineCylinder,
        ArbitraryCompound
    }
}
