/*
 * Holds one key's treatment string and optional tracking record; a null treatment marks an entry
 * that no sync has filled yet.
 */
using proto.com.solrolin.events.lix;

namespace WindowsLix.Services.Treatments;

public class LixTreatments
{
    public const string CONTROL = "control";
    public const string ENABLED = "enabled";
    public TreatmentRecord? TrackingInfo { get; set; }
    public string? Treatment { get; set; }

    public LixTreatments(string? treatment = null, TreatmentRecord? trackingInfo = null)
    {
        this.Treatment = treatment;
        this.TrackingInfo = trackingInfo;
    }

    /// <summary>
    /// Equality and the hash use only Treatment, so entries that differ just in tracking info count
    /// as equal.
    /// </summary>
    public override bool Equals(object? obj)
    {
        return obj is LixTreatments treatments && Treatment == treatments.Treatment;
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(Treatment);
    }
}
