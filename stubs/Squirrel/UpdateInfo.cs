// Stand-in for Squirrel (the application updater): the result of a check of a release feed.
using System.Collections.Generic;

namespace Squirrel
{
    public class UpdateInfo
    {
        /// <summary>The releases to install, oldest first; empty when there is no update.</summary>
        public List<ReleaseEntry> ReleasesToApply { get; }

        internal UpdateInfo(List<ReleaseEntry> releasesToApply)
        {
            ReleasesToApply = releasesToApply;
        }
    }
}
