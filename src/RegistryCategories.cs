/// <summary>
/// A registry category whose results are only read back from the saved data file: the program
/// holds no scan for it. Its key is its class name.
/// </summary>
public abstract class RegistryCategory : ProfileBase
{
    public override string ProfileName()
    {
        return ProfileTitle();
    }

    public override string ProfileTitle()
    {
        return GetType().Name;
    }

    public override void ResetProfile()
    {
    }
}

public sealed class RegistryCategoryTwo : RegistryCategory { }

public sealed class RegistryCategoryFour : RegistryCategory { }

public sealed class RegistryCategoryFive : RegistryCategory { }

public sealed class RegistryCategorySix : RegistryCategory { }

public sealed class RegistryCategorySeven : RegistryCategory { }

public sealed class RegistryCategoryEight : RegistryCategory { }

public sealed class RegistryCategoryNine : RegistryCategory { }

public sealed class RegistryCategoryTen : RegistryCategory { }

public sealed class RegistryCategoryEleven : RegistryCategory { }
