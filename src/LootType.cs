/*
 * Holds one kind of pickup as a fixed record: a name plus the points, health and special-meter
 * amounts it grants, all set once by the constructor and read through get-only properties.
 */
using Microsoft.Xna.Framework;

namespace TaskForce
{
	class LootType
	{
        string name;
        int healthvalue;
        int specialmetervalue;
        int pointvalue;

        public string Name
        {
            get { return name; }
        }
        public int HealthValue
        {
            get { return healthvalue; }
        }
        public int SpecialMeterValue
        {
            get { return specialmetervalue; }
        }
        public int PointValue
        {
            get { return pointvalue; }
        }

        /// <summary>
        /// Arguments come in the order name, points, health, special meter, which differs from the
        /// order the fields are declared in.
        /// </summary>
        public LootType(string name, int points, int health, int specialmetervalue)
        {
            this.name = name;
            this.pointvalue = points;
            this.healthvalue = health;
            this.specialmetervalue = specialmetervalue;
        }

	}
}
