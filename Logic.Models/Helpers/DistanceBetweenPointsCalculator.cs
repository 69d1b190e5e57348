using System;

namespace Logic.Models.Helpers
{
    /// <summary>
    /// Kalkulator do wyznaczania odległości pomiędzy dwoma punktami, na podstawie ich współrzędnych geograficznych
    /// </summary>
    public class DistanceBetweenPointsCalculator
    {
        /// <summary>
        /// Zwraca odległość w podanej jednostce (K-kilometry, N-mile nautyczne, pozostałe-mile)
        /// </summary>
        public static double DistanceBetweenTwoPoints(double lat1, double lon1, double lat2, double lon2, char unit)
        {
            // Spherical law of cosines: the cosine of the central angle comes from both latitudes
            // and the longitude difference.
            double theta = lon1 - lon2;
            double dist = Math.Sin(deg2rad(lat1)) * Math.Sin(deg2rad(lat2)) + Math.Cos(deg2rad(lat1)) * Math.Cos(deg2rad(lat2)) * Math.Cos(deg2rad(theta));
            // Acos gives the central angle in radians, which is then converted to degrees. Rounding
            // can push the cosine just past 1 (e.g. for the same point), so it is held to [-1, 1].
            dist = Math.Acos(Math.Clamp(dist, -1.0, 1.0));
            dist = rad2deg(dist);
            // One degree equals 60 nautical miles, and 1.1515 converts those to statute miles.
            dist = dist * 60 * 1.1515;
            // The unit check is case-sensitive; 'k' or any other char returns statute miles.
            if (unit == 'K')
            {
                // There are 1.609344 km in one statute mile.
                dist = dist * 1.609344;
            }
            else if (unit == 'N')
            {
                // Converts statute miles to nautical miles.
                dist = dist * 0.8684;
            }
            return (dist);
        }

        /// <summary>
        /// Zwraca odległość w kilometrach
        /// </summary>
        public static double CalculationByDistance(double lat1, double lon1, double lat2, double lon2)
        {
            // Haversine formula on a sphere of 6371 km. One degree of latitude is about 6371 * π /
            // 180, roughly 111.19 km.
            int Radius = 6371; // radius of earth in Km
            double dLat = convertToRadians(lat2 - lat1);
            double dLon = convertToRadians(lon2 - lon1);
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                       Math.Cos(convertToRadians(lat1)) * Math.Cos(convertToRadians(lat2)) *
                       Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            // The central angle is 2·asin(√a); a stays between 0 and 1 for real coordinates.
            double c = 2 * Math.Asin(Math.Sqrt(a));

            return Radius * c; //[km]
        }

        private static double convertToRadians(double angle)
        {
            return (Math.PI / 180) * angle;
        }

        private static double deg2rad(double deg)
        {
            return (deg * Math.PI / 180.0);
        }
        private static double rad2deg(double rad)
        {
            return (rad / Math.PI * 180.0);
        }
    }
}
