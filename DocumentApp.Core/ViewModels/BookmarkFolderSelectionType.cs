/*
 * Holds two values that tell choosing a bookmark folder apart from moving something into one.
 */
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Repositories;
using DocumentApp.Core.Services;
using DocumentApp.Core.Models;
using PRITEVIK.Mobile;
using DocumentApp.Core.Services.Contracts;
using System.Collections.Concurrent;
using DocumentApp.Core.Enums;

namespace DocumentApp.Core.ViewModels
{
    public enum BookmarkFolderSelectionType {
        /// <summary>
        /// The explicit values keep the numbers fixed at 0 and 1 even if the members are reordered.
        /// </summary>
        SelectBookmarkFolder = 0,
        MoveToBookmarkFolder = 1
    }
}
