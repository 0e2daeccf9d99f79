/*
 * Holds one player's identity, team name, reports and per-stat values for ranking. Only the ID and
 * the name come from the Player; everything else is set afterwards.
 */
using System.Collections.Generic;
using HoopDream.Framework.Entities;

namespace HoopDream.Framework.ViewModels
{
    /// <summary>
    /// A player with the team and stats that PlayerBuilder reads from the player's reports.
    /// </summary>
    public class PlayerViewModel
    {
        /// <summary>
        /// Copies only PlayerID and Name; TeamName and Reports stay null and every stat stays zero
        /// until assigned.
        /// </summary>
        public PlayerViewModel(Player player)
        {
            PlayerID = player.PlayerID;
            Name = player.Name;
        }

        public int PlayerID { get; set; }
        public string Name { get; set; }
        public string TeamName { get; set; }
        /// <summary>
        /// Reports is kept as an IEnumerable, so a deferred query assigned here runs again each
        /// time it is enumerated.
        /// </summary>
        public IEnumerable<Report> Reports { get; set; }

        public decimal Assist { get; set; }
        public decimal Block { get; set; }
        public decimal DefensiveRebound { get; set; }
        public decimal FieldGoalsAttempted { get; set; }
        public decimal FieldGoalsMade { get; set; }
        public decimal FreeThrowAttempted { get; set; }
        public decimal FreeThrowMade { get; set; }
        public decimal Minutes { get; set; }
        public decimal OffensiveRebound { get; set; }
        public decimal ThreePointFieldGoalAttempted { get; set; }
        public decimal PersonalFoul { get; set; }
        public decimal ThreePointFieldGoalMade { get; set; }
        public decimal Steal { get; set; }
        public decimal Turnover { get; set; }
        /// <summary>
        /// GamesPlayed is the one int stat; the others are decimal, like the Report values they
        /// come from.
        /// </summary>
        public int GamesPlayed { get; set; }
        public decimal FieldGoalPercentage { get; set; }
        public decimal ThreePointFieldGoalPercentage { get; set; }
        public decimal FreeThrowPercentage { get; set; }
        public decimal Rebound { get; set; }
        public decimal Points { get; set; }
        public decimal Efficiency { get; set; }
    }
}
