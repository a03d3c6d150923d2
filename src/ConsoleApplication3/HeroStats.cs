/*
 * Holds one hero's data as a mutable record, filled in through property setters after the empty
 * constructor runs. Only the ID, name, ten role scores and the Range flag are public; the
 * attribute, speed, armour and final values sit behind private properties. Program copies database
 * rows into the public properties. HeroStatsMatcher sums a team's role scores and reads Range for
 * a bonus, and Team keeps these objects in a HashSet.
 */
using System;

namespace ConsoleApplication3
{
    /// <summary>
    /// HeroStats does not override Equals or GetHashCode, so Team's HashSet tells heroes apart by
    /// reference. Two objects loaded with the same name count as different heroes there, which is
    /// why Crossover compares HeroName instead.
    /// </summary>
    public class HeroStats
    {
        /// <summary>
        /// Teams and Crossover tell heroes apart by reference or by HeroName, never by this ID.
        /// </summary>
        private int ID_ = 0;
        private string HeroName_;

        /// <summary>
        /// These are role scores. Fitness adds each one across a team's heroes, and any role whose
        /// team total stays under 3 drives the whole team's fitness to 0.
        /// </summary>
        private int Carry_;
        private int Durable_;
        private int Disabler_;
        private int Support_;
        private int Escape_;
        private int Initiator_;
        private int Jungler_;
        private int LaneSupport_;
        private int Nuker_;
        private int Pusher_;

        private string PrimaryStat_;
        private float StartingStrength_;
        private float StartingIntelligence_;
        private float StartingAgility_;
        private float IntelligenceGain_;
        private float AgilityGain_;
        private float StrengthGain_;
        private int MovementSpeed_;
        private float AttackTime_;
        private float StartingArmor_;

        /// <summary>
        /// Fitness gives its 0.1 bonus only when a team mixes at least one hero with Range true and
        /// one with Range false.
        /// </summary>
        private bool Range_;

        private float FinalStrength_;
        private float FinalIntellicenge_;
        private float FinalAgility_;

        public int ID
        {
            get { return ID_; } 
            set { ID_ = value; }
        }

        public string HeroName
        {
            get { return HeroName_; }
            set { HeroName_ = value; }
        }

        public int Carry
        {
            get { return Carry_; }
            set { Carry_ = value; }
        }

        public int Durable
        {
            get { return Durable_; }
            set { Durable_ = value; }
        }

        public int Disabler
        {
            get { return Disabler_; }
            set { Disabler_ = value; }
        }

        public int Support
        {
            get { return Support_; }
            set { Support_ = value; }
        }

        public int Escape
        {
            get { return Escape_; }
            set { Escape_ = value; }
        }

        public int Initiator
        {
            get { return Initiator_; }
            set { Initiator_ = value; }
        }

        public int Jungler
        {
            get { return Jungler_; }
            set { Jungler_ = value; }
        }

        public int LaneSupport
        {
            get { return LaneSupport_; }
            set { LaneSupport_ = value; }
        }

        public int Nuker
        {
            get { return Nuker_; }
            set { Nuker_ = value; }
        }

        public int Pusher
        {
            get { return Pusher_; }
            set { Pusher_ = value; }
        }

        private string PrimaryStat
        {
            get { return PrimaryStat_; }
            set { PrimaryStat_ = value; }
        }

        private float StartingStrength
        {
            get { return StartingStrength_; }
            set { StartingStrength_ = value; }
        }

        private float StartingIntelligence
        {
            get { return StartingIntelligence_; }
            set { StartingIntelligence_ = value; }
        }

        private float StartingAgility
        {
            get { return StartingAgility_; }
            set { StartingAgility_ = value; }
        }

        private float IntelligenceGain
        {
            get { return IntelligenceGain_; }
            set { IntelligenceGain_ = value; }
        }

        private float AgilityGain
        {
            get { return AgilityGain_; }
            set { AgilityGain_ = value; }
        }

        private float StrengthGain
        {
            get { return StrengthGain_; }
            set { StrengthGain_ = value; }
        }

        private int MovementSpeed
        {
            get { return MovementSpeed_; }
            set { MovementSpeed_ = value; }
        }

        private float AttackTime
        {
            get { return AttackTime_; }
            set { AttackTime_ = value; }
        }

        private float StartingArmor
        {
            get { return StartingArmor_; }
            set { StartingArmor_ = value; }
        }

        public Boolean Range
        {
            get { return Range_; }
            set { Range_ = value; }
        }

        private float FinalStrength
        {
            get { return FinalStrength_; }
            set { FinalStrength_ = value; }
        }

        private float FinalIntellicenge
        {
            get { return FinalIntellicenge_; }
            set { FinalIntellicenge_ = value; }
        }

        private float FinalAgility
        {
            get { return FinalAgility_; }
            set { FinalAgility_ = value; }
        }

        /// <summary>
        /// Leaves every field at its default, so HeroName is null and all scores are 0 until the
        /// setters are called.
        /// </summary>
        public HeroStats()
        {
        }

        /// <summary>
        /// Returns just the name, which is null if it was never set.
        /// </summary>
        public string printHero()
        {
            return this.HeroName;
        }
    }
}
