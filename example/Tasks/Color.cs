using System;
using Ixdenex.ColorMaintain;
using Ixdenex.Entity;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.Example
{
    internal static partial class Program
    {
        /// <summary>
        /// The Color task: sets the controller up for the user (InitTheState) and prints the user's
        /// active colour boards of the current year.
        /// </summary>
        private static void RunColor(TalmetraUser user, ControllerBase controller)
        {
            ColorController color = (ColorController)controller;
            color.InitTheState(user);
            Console.WriteLine("Colour boards of " + color.Year + ":");
            foreach (TalmetraColorBoard board in color.GetUserColorBoards(""))
                Console.WriteLine(board.BoardId + " " + board.Brand.Id + " " + board.Season);
        }
    }
}
