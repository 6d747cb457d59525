using DataMan.Enumerations;
using DataMan.Structs;
using System.Collections.Generic;
namespace DataMan
{
    internal sealed partial class MasterControlSession : ControlSession
    {
        /// <summary>
        /// Applies one batch of server change events to the cached _objList, using subType to
        /// decide which kind of object the batch is about. Holiday and unknown sub-commands go to
        /// the two-argument overload.
        /// </summary>
        private void UpdateObjectList(List<VNP_BASE_UNIT> objList, List<VideoInfo> videoInfoList, byte subType)
        {
            // This pass runs before the switch and outside the lock, so every incoming camera
            // carries its current disk forward, whatever subType is.
            foreach (VNP_BASE_UNIT objects in objList)
            {
                // Type 4 entries are cast to VNP_CAMERA here and below, so any type-4 object in
                // either list is assumed to be a VNP_CAMERA.
                if (objects.type == 4)
                {
                    int num = this.GetObjectIndex(objects.uid, objects.type, objects.sub_type);
                    // A camera not yet in the cache keeps the current_disk value it arrived with.
                    if (num >= 0)
                    {
                        (objects as VNP_CAMERA).current_disk = (this._objList[num] as VNP_CAMERA).current_disk;
                    }
                }
            }
            // Each branch filters objList down to its own object type first, so entries of other
            // types in the batch are used only as linked items, never applied directly.
            switch ((VNPE_SUB_COMMAND_ID)subType)
            {
                case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_EVENT:
                    {
                        // Only update events (event_type 9) are handled for cameras. Add and
                        // delete events in this batch change nothing here.
                        List<VNP_BASE_UNIT> lstUpdateCamera = objList.FindAll((VNP_BASE_UNIT obj) => obj.type == 4);
                        // All edits to _objList happen under _thisLock so readers never see a
                        // half-applied batch.
                        lock (this._thisLock)
                        {
                            foreach (VNP_BASE_UNIT camera in lstUpdateCamera)
                            {
                                VNP_CAMERA mObj = (VNP_CAMERA)camera;
                                if (mObj.event_type == 9)
                                {
                                    int num2 = this.GetObjectIndex(mObj.uid, mObj.type, mObj.sub_type);
                                    if (num2 >= 0)
                                    {
                                        this._objList[num2] = mObj;
                                        this._objList.RemoveAll((VNP_BASE_UNIT obj) => !object.ReferenceEquals(obj, mObj) && mObj.uid == obj.uid && mObj.type == obj.type && mObj.sub_type == obj.sub_type);
                                        // Type 48 links are cast to VNP_EMAIL_CAMERA, so every
                                        // type-48 entry in objList must be that class or the cast
                                        // throws. The link set is taken from the incoming batch,
                                        // keyed by camera_uid.
                                        List<VNP_BASE_UNIT> item = objList.FindAll((VNP_BASE_UNIT obj) => obj.uid != mObj.uid && obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).camera_uid == mObj.uid);
                                        this._objList.AddRange(item);
                                    }
                                }
                            }
                        }
                        break;
                    }
                case VNPE_SUB_COMMAND_ID.CMD_SUB_SCHEDULE:
                    {
                        // Schedules handle three events: 7 adds, 8 deletes and 9 updates. Any
                        // other event_type is ignored.
                        List<VNP_BASE_UNIT> lstUpdateSchedule = objList.FindAll((VNP_BASE_UNIT obj) => obj.type == 17);
                        lock (this._thisLock)
                        {
                            foreach (VNP_BASE_UNIT schedule in lstUpdateSchedule)
                            {
                                VNP_SCHEDULE mObj2 = (VNP_SCHEDULE)schedule;
                                if (mObj2.event_type == 7)
                                {
                                    // An add is appended without a duplicate check. If the same
                                    // uid/type/sub_type is already cached, both copies stay.
                                    this._objList.Add(mObj2);
                                    // Links are matched to the schedule through schedule_uid. The
                                    // uid check keeps an entry that shares the schedule's own uid
                                    // out of the added range.
                                    List<VNP_BASE_UNIT> range = objList.FindAll((VNP_BASE_UNIT obj) => obj.uid != mObj2.uid && obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).schedule_uid == mObj2.uid);
                                    this._objList.AddRange(range);
                                }
                                else
                                {
                                    if (mObj2.event_type == 8)
                                    {
                                        // A delete for a schedule that is not cached is a no-op,
                                        // and nothing is removed.
                                        int num3 = this.GetObjectIndex(mObj2.uid, mObj2.type, mObj2.sub_type);
                                        if (num3 >= 0)
                                        {
                                            // RemoveAt drops the entry GetObjectIndex found.
                                            // RemoveAll then clears any further entries with the
                                            // same key, so duplicates from earlier adds go too.
                                            this._objList.RemoveAt(num3);
                                            this._objList.RemoveAll((VNP_BASE_UNIT obj) => mObj2.uid == obj.uid && mObj2.type == obj.type && mObj2.sub_type == obj.sub_type);
                                        }
                                    }
                                    else
                                    {
                                        if (mObj2.event_type == 9)
                                        {
                                            // An update for an uncached schedule is dropped, not
                                            // added.
                                            int num4 = this.GetObjectIndex(mObj2.uid, mObj2.type, mObj2.sub_type);
                                            if (num4 >= 0)
                                            {
                                                this._objList[num4] = mObj2;
                                                this._objList.RemoveAll((VNP_BASE_UNIT obj) => !object.ReferenceEquals(obj, mObj2) && mObj2.uid == obj.uid && mObj2.type == obj.type && mObj2.sub_type == obj.sub_type);
                                                List<VNP_BASE_UNIT> range2 = objList.FindAll((VNP_BASE_UNIT obj) => obj.uid != mObj2.uid && obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).schedule_uid == mObj2.uid);
                                                this._objList.AddRange(range2);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                case VNPE_SUB_COMMAND_ID.CMD_SUB_SCHEDULE_REMOTE_BACKUP:
                    {
                        // Remote-backup schedules (type 61) use the same add/delete/update
                        // handling as type 17 schedules, but pick the path through the
                        // VNPE_EVENT_TYPE enum. Other event values fall through and do nothing.
                        List<VNP_BASE_UNIT> lstUpdateScheduleRemoteBackup = objList.FindAll((VNP_BASE_UNIT obj) => obj.type == 61);
                        lock (this._thisLock)
                        {
                            foreach (VNP_BASE_UNIT scheduleRemoteBackup in lstUpdateScheduleRemoteBackup)
                            {
                                VNP_SCHEDULE_REMOTE_BACKUP mObj3 = (VNP_SCHEDULE_REMOTE_BACKUP)scheduleRemoteBackup;
                                switch ((VNPE_EVENT_TYPE)mObj3.event_type)
                                {
                                    case VNPE_EVENT_TYPE.EVENT_ADD_OBJECT:
                                        {
                                            // As with schedules, an add is appended without
                                            // checking for an existing entry with the same key.
                                            this._objList.Add(mObj3);
                                            // Remote-backup links are also found by schedule_uid,
                                            // so a schedule and a remote backup sharing a uid
                                            // would both claim the same type 48 entries.
                                            List<VNP_BASE_UNIT> range3 = objList.FindAll((VNP_BASE_UNIT obj) => obj.uid != mObj3.uid && obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).schedule_uid == mObj3.uid);
                                            this._objList.AddRange(range3);
                                            break;
                                        }
                                    case VNPE_EVENT_TYPE.EVENT_DELETE_OBJECT:
                                        {
                                            int num5 = this.GetObjectIndex(mObj3.uid, mObj3.type, mObj3.sub_type);
                                            if (num5 >= 0)
                                            {
                                                this._objList.RemoveAt(num5);
                                                this._objList.RemoveAll((VNP_BASE_UNIT obj) => mObj3.uid == obj.uid && mObj3.type == obj.type && mObj3.sub_type == obj.sub_type);
                                            }
                                            break;
                                        }
                                    case VNPE_EVENT_TYPE.EVENT_UPDATE_OBJECT:
                                        {
                                            int num6 = this.GetObjectIndex(mObj3.uid, mObj3.type, mObj3.sub_type);
                                            if (num6 >= 0)
                                            {
                                                this._objList[num6] = mObj3;
                                                this._objList.RemoveAll((VNP_BASE_UNIT obj) => !object.ReferenceEquals(obj, mObj3) && mObj3.uid == obj.uid && mObj3.type == obj.type && mObj3.sub_type == obj.sub_type);
                                                List<VNP_BASE_UNIT> range4 = objList.FindAll((VNP_BASE_UNIT obj) => obj.uid != mObj3.uid && obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).schedule_uid == mObj3.uid);
                                                this._objList.AddRange(range4);
                                            }
                                            break;
                                        }
                                }
                            }
                        }
                        break;
                    }
                case VNPE_SUB_COMMAND_ID.CMD_SUB_EMAIL:
                    {
                        // E-mail notifications (type 45) tie to cameras through type 48 links.
                        // Delete and update remove both the cached links and the cameras they
                        // point at.
                        List<VNP_BASE_UNIT> lstUpdateEmail = objList.FindAll((VNP_BASE_UNIT obj) => obj.type == 45);
                        lock (this._thisLock)
                        {
                            foreach (VNP_BASE_UNIT email in lstUpdateEmail)
                            {
                                VNP_EMAIL mObj4 = (VNP_EMAIL)email;
                                if (mObj4.event_type == 7)
                                {
                                    // An e-mail add brings in only the e-mail object. Any links in
                                    // the batch are not added on this path.
                                    this._objList.Add(mObj4);
                                }
                                else
                                {
                                    if (mObj4.event_type == 8)
                                    {
                                        int num7 = this.GetObjectIndex(mObj4.uid, mObj4.type, mObj4.sub_type);
                                        if (num7 >= 0)
                                        {
                                            // The e-mail entry is removed first. The link scan
                                            // below then matches type 48 entries whose uid equals
                                            // the e-mail's uid.
                                            this._objList.RemoveAt(num7);
                                            List<VNP_EMAIL_CAMERA> list = new List<VNP_EMAIL_CAMERA>();
                                            foreach (VNP_BASE_UNIT _base in this._objList)
                                            {
                                                if (_base.uid == mObj4.uid && _base.type == 48)
                                                {
                                                    VNP_EMAIL_CAMERA item3 = _base as VNP_EMAIL_CAMERA;
                                                    if (item3 != null)
                                                    {
                                                        list.Add(item3);
                                                    }
                                                }
                                            }
                                            // Camera uids are copied out before any removal, so
                                            // the RemoveAll calls below do not change a list that
                                            // is still being enumerated.
                                            List<uint> list2 = new List<uint>();
                                            foreach (VNP_EMAIL_CAMERA _cam in list)
                                            {
                                                list2.Add(_cam.camera_uid);
                                            }
                                            foreach (uint cameraID in list2)
                                            {
                                                // Each cameraID is captured per iteration, so every
                                                // lambda removes only the type 4 entries with that
                                                // uid.
                                                this._objList.RemoveAll((VNP_BASE_UNIT obj) => obj.uid == cameraID && obj.type == 4);
                                            }
                                            // Links are removed by email_uid, after the cameras
                                            // have been collected from them.
                                            this._objList.RemoveAll((VNP_BASE_UNIT obj) => obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).email_uid == mObj4.uid);
                                        }
                                    }
                                    else
                                    {
                                        if (mObj4.event_type == 9)
                                        {
                                            int num8 = this.GetObjectIndex(mObj4.uid, mObj4.type, mObj4.sub_type);
                                            if (num8 >= 0)
                                            {
                                                // The e-mail is replaced in place, then its old
                                                // cameras and links are removed, and the ones from
                                                // the batch are added back in that order.
                                                this._objList[num8] = mObj4;
                                                List<VNP_EMAIL_CAMERA> list3 = new List<VNP_EMAIL_CAMERA>();
                                                foreach (VNP_BASE_UNIT _base in this._objList)
                                                {
                                                    if (_base.uid == mObj4.uid && _base.type == 48)
                                                    {
                                                        VNP_EMAIL_CAMERA item4 = _base as VNP_EMAIL_CAMERA;
                                                        if (item4 != null)
                                                        {
                                                            list3.Add(item4);
                                                        }
                                                    }
                                                }
                                                List<uint> list4 = new List<uint>();
                                                foreach (VNP_EMAIL_CAMERA _cam in list3)
                                                {
                                                    list4.Add(_cam.camera_uid);
                                                }
                                                foreach (uint cameraID2 in list4)
                                                {
                                                    this._objList.RemoveAll((VNP_BASE_UNIT obj) => obj.uid == cameraID2 && obj.type == 4);
                                                }
                                                // Old links must be removed before range5 is added,
                                                // or links from the batch would be wiped by this
                                                // same filter.
                                                this._objList.RemoveAll((VNP_BASE_UNIT obj) => obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).email_uid == mObj4.uid);
                                                list3.Clear();
                                                // list3 is reused to collect the new links from the
                                                // incoming batch instead of the cache.
                                                foreach (VNP_BASE_UNIT _base in objList)
                                                {
                                                    if (_base.uid == mObj4.uid && _base.type == 48)
                                                    {
                                                        VNP_EMAIL_CAMERA item5 = _base as VNP_EMAIL_CAMERA;
                                                        if (item5 != null)
                                                        {
                                                            list3.Add(item5);
                                                        }
                                                    }
                                                }
                                                List<VNP_BASE_UNIT> item6 = new List<VNP_BASE_UNIT>();
                                                foreach (VNP_EMAIL_CAMERA cam in list3)
                                                {
                                                    // Cameras are taken from objList, so a camera
                                                    // referenced by a link but missing from the batch is
                                                    // gone from the cache after this update. A camera
                                                    // linked twice is added twice.
                                                    item6.AddRange(objList.FindAll((VNP_BASE_UNIT obj) => obj.type == 4 && obj.uid == cam.camera_uid));
                                                }
                                                this._objList.AddRange(item6);
                                                // This uses an "as" cast, so a type 48 entry that is
                                                // not a VNP_EMAIL_CAMERA throws
                                                // NullReferenceException here, not
                                                // InvalidCastException.
                                                List<VNP_BASE_UNIT> range5 = objList.FindAll((VNP_BASE_UNIT obj) => obj.type == 48 && (obj as VNP_EMAIL_CAMERA).email_uid == mObj4.uid);
                                                this._objList.AddRange(range5);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                case VNPE_SUB_COMMAND_ID.CMD_SUB_HOLIDAY:
                default:
                    // Holiday events share the overload used for sub-commands not listed, with
                    // videoInfoList passed through.
                    this.UpdateObjectList(objList, videoInfoList);
                    break;
            }
        }
    }
}
