/*
 * Holds the tour name for a guard tour search; the constructor passes it through Text.TrimEnd,
 * while the SearchGuardTour setter stores a value unchanged.
 */
using System;

using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Additional.GuardTour
{
    public class SearchGuardTourDM
    {
        private string _GuardTourName;

        public SearchGuardTourDM()
        {

        }
        public SearchGuardTourDM(string tourName)
        {
            _GuardTourName = Text.TrimEnd(tourName);
        }

        public string SearchGuardTour
        {
            get { return _GuardTourName; }
            set { _GuardTourName = value; }
        }
    }
}
