/*
 * Carries plan data between layers. SetPlanDM holds one plan save request, SearchPlanDM holds a
 * search filter, and CheckPlanItem holds the result of a plan check. Every string argument in the
 * three constructors passes through Text.TrimEnd before it is stored. SetPlanDM works out
 * RegionTypeIsChanged and IsUpdate from its stored values each time they are read. ItemIsChanged
 * is the only value any of these types lets a caller change after construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Jalrevio.Functions;
using Jalrevio.Forms.Plan;

namespace Jalrevio.Enterprise.Operation.Additional.Plan {
    sealed public class SetPlanDM {
        private readonly PlanRegionType _regionType;
        private readonly PlanRegionType _preRegionType;
        private readonly bool _regionTypeIsChanged;
        private readonly int _regionId;
        private readonly int _planId;
        private readonly string _planName;
        private readonly Bitmap _planImage;
        private readonly string _description;
        private readonly Dictionary<string, ItemBase> _planItems;
        private bool _itemIsChanged;

        /// <summary>
        /// The bitmap and the planItems dictionary are stored as references, not copied, so changes
        /// the caller makes to them later show through PlanImage and PlanItems. _itemIsChanged
        /// starts false; the caller must set ItemIsChanged after editing items.
        /// </summary>
        public SetPlanDM(PlanRegionType regionType, PlanRegionType previousRegionType, int regionId, int planId, string planName, Bitmap planImage, string description, Dictionary<string, ItemBase> planItems) {
            _regionType = regionType;
            _preRegionType = previousRegionType;
            _regionId = regionId;
            _planId = planId;
            _planName = Text.TrimEnd(planName);
            _planImage = planImage;
            _description = Text.TrimEnd(description);
            _planItems = planItems;
            _itemIsChanged = false;
        }

        /// <summary>
        /// Plan 구분 타입 (FullSplit Half...상단펼침)
        /// </summary>
        public PlanRegionType RegionType {
            get { return _regionType; }
        }

        public PlanRegionType PreviousRegionType
        {
            get { return _preRegionType; }
        }

        public bool RegionTypeIsChanged
        {
            // The answer is worked out from the two stored region types on every read and does not
            // use the _regionTypeIsChanged field. Equal types give false, and any difference gives
            // true.
            get { return _preRegionType == _regionType ? false : true; }
        }

        public int RegionId {
            get { return _regionId; }
        }

        public int PlanId {
            get { return _planId; }
        }

        public string PlanName {
            get { return _planName; }
        }

        public Bitmap PlanImage {
            get { return _planImage; }
        }

        public string Description {
            get { return _description; }
        }

        /// <summary>
        /// Plan에 등록한 Item 정보를 모아 놓은 Dictionary
        /// </summary>
        public Dictionary<string, ItemBase> PlanItems {
            get { return _planItems; }
        }

        /// <summary>
        /// _planId가 0이 아닐 경우 Update 이므로 true, 0인 경우 Insert 이므로 false
        /// </summary>
        public bool IsUpdate {
            // Any non-zero ID counts as an update, negative ones included; for example -1 gives
            // true and 0 gives false.
            get { return _planId == 0 ? false : true; }
        }

        /// <summary>
        /// Plan에 등록된 Item의 변경유무
        /// </summary>
        public bool ItemIsChanged {
            get { return _itemIsChanged; }
            set { _itemIsChanged = value; }
        }
    }

    /// <summary>
    /// An immutable search filter. The plan name goes through Text.TrimEnd once, in the
    /// constructor.
    /// </summary>
    sealed public class SearchPlanDM {
        private readonly int _blfId;
        private readonly string _planName;

        public SearchPlanDM(int blfId, string planName) {
            _blfId = blfId;
            _planName = Text.TrimEnd(planName);
        }

        public int BLFID {
            get { return _blfId; }
        }

        public string PlanName {
            get { return _planName; }
        }
    }

    sealed public class CheckPlanItem {
        private readonly bool _isUse;
        private readonly int _blfid;
        private readonly int _planid;
        private readonly string _planName;
        private readonly string _buildingfloor;

        /// <summary>
        /// Chains to this(false), which chains to the full constructor with both IDs 0 and
        /// string.Empty for both names. A default instance therefore reports IsUse false.
        /// </summary>
        public CheckPlanItem() : this(false) {
        }

        public CheckPlanItem(bool isUse) : this(isUse, 0, 0, string.Empty, string.Empty) {
        }

        /// <summary>
        /// Every other constructor ends here, so this is the only place the fields are assigned;
        /// both strings pass through Text.TrimEnd.
        /// </summary>
        public CheckPlanItem(bool isUse, int blfId, int planId, string planName, string buildingfloor) {
            _isUse = isUse;
            _blfid = blfId;
            _planid = planId;
            _planName = Text.TrimEnd(planName);
            _buildingfloor = Text.TrimEnd(buildingfloor);
        }

        public bool IsUse {
            get { return _isUse; }
        }

        public int BLFID {
            get { return _blfid; }
        }

        public int PlanID {
            get { return _planid; }
        }

        public string PlanName {
            get { return _planName; }
        }

        public string BuildingFloor {
            get { return _buildingfloor; }
        }
    }
}
