using PRITEVIK.Mobile.Services.Contracts;
using DocumentApp.Core.Repositories.Contracts;
using PRITEVIK.Mobile.Services;
using DocumentApp.Core.Repositories;
using DocumentApp.Core.Services;
using DocumentApp.Core.Models;
using PRITEVIK.Mobile;
using PRITEVIK.Mobile.Services.Tasks;
using PRITEVIK.Mobile.Runtime;
using DocumentApp.Core.Services.Contracts;
using System.Collections.Concurrent;
using PRITEVIK.Mobile.Cache;
using DocumentApp.Core.Enums;
using PRITEVIK.Mobile.Utilities;
using PRITEVIK.Mobile.Cache.Helpers;

namespace DocumentApp.Core.ViewModels
{
    /// <summary>
    /// Says whether a folder is being picked, or documents are being moved into one.
    /// </summary>
    public enum BookmarkFolderSelectionType {
        SelectBookmarkFolder = 0,
        MoveToBookmarkFolder = 1
    }
}
