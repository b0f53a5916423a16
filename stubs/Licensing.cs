using System;

// Stand-ins for the licensing library and its licence server, which no registry serves. The
// licence check stays in force: no key passes the validator, the server always refuses an
// activation, and no activation is ever found. Only the members that MainForm calls are here.

/// <summary>The product's licence parameters, as MainForm.CreateLicenseProfile gives them.</summary>
public sealed class LicenseProfile
{
    public LicenseProfile(int majorVersion, int minorVersion, string productName, object publicKey, int productId, int keyLength, string productCode)
    {
    }
}

/// <summary>Checks a licence key offline; no key is valid here.</summary>
public sealed class LicenseValidator
{
    public LicenseValidator(LicenseProfile profile, string licenseKey)
    {
    }

    public bool Validate(string productCode)
    {
        return false;
    }
}

/// <summary>An online activation against the licence server, which always refuses.</summary>
public sealed class ActivationRequest
{
    private bool valid;

    public ActivationRequest(string serverAddress, string licenseKey)
    {
    }

    public void Send()
    {
        valid = false;
    }

    public bool IsValid()
    {
        return valid;
    }

    public string GetActivationKey()
    {
        return string.Empty;
    }

    public string GetHardwareId()
    {
        return string.Empty;
    }
}

public enum ActivationStatus
{
    NotActivated,
    Expired,
    HardwareMismatch,
    InvalidActivation
}

/// <summary>Checks a stored activation; none is ever found to be activated.</summary>
public sealed class ActivationChecker
{
    private readonly string activationKey;

    public ActivationChecker(LicenseProfile profile, string licenseKey, object publicKey, string hardwareId, string activationKey)
    {
        this.activationKey = activationKey;
    }

    public bool IsActivated()
    {
        return false;
    }

    public DateTime GetExpiryDate()
    {
        return DateTime.MinValue;
    }

    /// <summary>A stored activation key that can't be checked is invalid; without one there is no activation.</summary>
    public ActivationStatus GetStatus()
    {
        return string.IsNullOrEmpty(activationKey) ? ActivationStatus.NotActivated : ActivationStatus.InvalidActivation;
    }
}

public static class ExpiryChecker
{
    private const int NearExpiryDays = 14;

    /// <summary>True when the expiry date is less than two weeks away, or already past.</summary>
    public static bool IsNearExpiry(DateTime expiry)
    {
        return (expiry - DateTime.UtcNow).TotalDays < NearExpiryDays;
    }
}
