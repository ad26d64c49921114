/*
 * Holds settable arrays of product brands, end customers, project sizes, target groups, country
 * flags and areas. Each array is null until it is assigned.
 */
using DocumentApp.Core.Models;

namespace DocumentApp.Core.Services.Results
{
    public class ReferencesResult
    {
        public ProductBrand[] ProductBrands { get; set; }
        public EndCustomer[] EndCustomers { get; set; }
        public ProjectSize[] ProjectSizes { get; set; }
        public TargetGroup[] TargetGroups { get; set; }
        public CountryFlag[] CountryFlags { get; set; }
        public Area[] Areas { get; set; }
    }
}
