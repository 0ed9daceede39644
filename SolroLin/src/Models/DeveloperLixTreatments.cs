/*
 * Builds a developer-side treatment that carries a key alongside its treatment and tracking info,
 * compared by key and treatment together.
 */
using System;
using WindowsLix.Services.Treatments;
using proto.com.solrolin.events.lix;

namespace SolroLin.Models
{
    public class DeveloperLixTreatments : LixTreatments
    {
        public string Key { get; set; }

        public DeveloperLixTreatments(string key = null,
            string treatment = null,
            TreatmentRecord trackingInfo = null) :
            base(null, null)
        {
            this.Key = key;
            Treatment = treatment;
            TrackingInfo = trackingInfo;
        }

        public override bool Equals(object obj)
        {
            return (obj is DeveloperLixTreatments type) && (type.Treatment == Treatment && type.Key == Key);
        }

        public override int GetHashCode()
        {
            // Hashing only the treatment stays consistent with Equals, since equal instances share
            // a treatment.
            return HashCode.Combine(Treatment);
        }
    }
}
