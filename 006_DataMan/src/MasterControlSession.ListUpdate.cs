/*
 * Applies a batch of change notifications to the session's cached object list _objList, keeping
 * cameras, schedules, remote-backup schedules, emails and the type-48 link records that tie them
 * together in step. Before any branch runs, each incoming camera (type 4) takes current_disk from
 * its cached copy, so a replacement never loses that field. The sub-command byte then picks a
 * branch that filters the batch to one object type and, under _thisLock, creates, replaces or
 * deletes cache entries matched by uid, type and sub_type through GetObjectIndex. Holiday and
 * unrecognised sub-commands go to the two-argument overload, which is the only place videoInfoList
 * is passed on.
 */
using DataMan.Enumerations;
using DataMan.Structs;
using System.Collections.Generic;
namespace DataMan
{
    internal sealed partial class MasterControlSession : ControlSession
    {
        /// <summary>
        /// objList is the whole incoming batch: the objects the sub-command is about plus any
        /// type-48 links and cameras sent with them, which each branch picks out by type. Cache
        /// entries are matched on the triple uid, type and sub_type; when GetObjectIndex returns a
        /// negative index the object is treated as not cached, and a modify or delete for it is
        /// dropped.
        /// </summary>
        private void UpdateObjectList(List<VNP_BASE_UNIT> objList, List<VideoInfo> videoInfoList, byte subType)
        {
            foreach (VNP_BASE_UNIT received in objList)
            {
                if (received.type == 4)
                {
                    // The copy runs for every sub-command, including holiday and default, and even
                    // when the camera branch later ignores the event. For example, a cached camera
                    // with current_disk 2 and an incoming one with 0 leaves the incoming object
                    // carrying 2 before it replaces the cached one.
                    int index = this.GetObjectIndex(received.uid, received.type, received.sub_type);
                    if (index >= 0)
                    {
                        (received as VNP_CAMERA).current_disk = (this._objList[index] as VNP_CAMERA).current_disk;
                    }
                }
            }
            // The byte is cast to the enum; any value without a named case falls to default.
            switch ((VNPE_SUB_COMMAND_ID)subType)
            {
                case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_EVENT:
                    {
                        // Filtering happens before the lock is taken, so only the work on _objList
                        // sits inside it.
                        List<VNP_BASE_UNIT> lstUpdateCamera = objList.FindAll((VNP_BASE_UNIT obj) => obj.type == 4);
                        lock (this._thisLock)
                        {
                            foreach (VNP_BASE_UNIT camera in lstUpdateCamera)
                            {
                                VNP_CAMERA vnpCamera = (VNP_CAMERA)camera;
                                // Cameras only react to modify here; create and delete camera
                                // events in this branch change nothing.
                                if (vnpCamera.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_MODIFY)
                                {
                                    int index = this.GetObjectIndex(vnpCamera.uid, vnpCamera.type, vnpCamera.sub_type);
                                    if (index >= 0)
                                    {
                                        // Replacing at the found index keeps the camera's place in
                                        // the list.
                                        this._objList[index] = vnpCamera;
                                        // After the replacement any other entry with the same key
                                        // is a stale duplicate; ReferenceEquals spares the object
                                        // just stored. Example: cache [cam 7 old, cam 7 older] has
                                        // index 0 replaced, then the entry at 1 is removed,
                                        // leaving a single cam 7.
                                        this._objList.RemoveAll((VNP_BASE_UNIT obj) => !object.ReferenceEquals(obj, vnpCamera) && vnpCamera.uid == obj.uid && vnpCamera.type == obj.type && vnpCamera.sub_type == obj.sub_type);
                                        // The batch's link records whose camera_uid names this
                                        // camera are appended. obj.type == 48 is tested first, so
                                        // the cast runs only on type-48 objects; one of those that
                                        // is not a VNP_EMAIL_CAMERA would throw
                                        // InvalidCastException.
                                        List<VNP_BASE_UNIT> links = objList.FindAll((VNP_BASE_UNIT obj) => obj.uid != vnpCamera.uid && obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).camera_uid == vnpCamera.uid);
                                        this._objList.AddRange(links);
                                    }
                                }
                            }
                        }
                        break;
                    }
                case VNPE_SUB_COMMAND_ID.CMD_SUB_SCHEDULE:
                    {
                        // Schedules (type 17) handle create, delete and modify, and their links
                        // are matched by schedule_uid rather than camera_uid.
                        List<VNP_BASE_UNIT> lstUpdateSchedule = objList.FindAll((VNP_BASE_UNIT obj) => obj.type == 17);
                        lock (this._thisLock)
                        {
                            foreach (VNP_BASE_UNIT schedule in lstUpdateSchedule)
                            {
                                VNP_SCHEDULE vnpSchedule = (VNP_SCHEDULE)schedule;
                                if (vnpSchedule.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_CREATE)
                                {
                                    // A create is appended without looking for an existing entry
                                    // with the same key, so a repeated create leaves two copies
                                    // until a later modify or delete clears the extras.
                                    this._objList.Add(vnpSchedule);
                                    List<VNP_BASE_UNIT> links = objList.FindAll((VNP_BASE_UNIT obj) => obj.uid != vnpSchedule.uid && obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).schedule_uid == vnpSchedule.uid);
                                    this._objList.AddRange(links);
                                }
                                else
                                {
                                    if (vnpSchedule.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_DELETE)
                                    {
                                        int index = this.GetObjectIndex(vnpSchedule.uid, vnpSchedule.type, vnpSchedule.sub_type);
                                        if (index >= 0)
                                        {
                                            // RemoveAt drops the first match and RemoveAll then
                                            // clears any duplicates with the same key; link
                                            // records pointing at the schedule stay in the cache.
                                            this._objList.RemoveAt(index);
                                            this._objList.RemoveAll((VNP_BASE_UNIT obj) => vnpSchedule.uid == obj.uid && vnpSchedule.type == obj.type && vnpSchedule.sub_type == obj.sub_type);
                                        }
                                    }
                                    else
                                    {
                                        if (vnpSchedule.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_MODIFY)
                                        {
                                            int index = this.GetObjectIndex(vnpSchedule.uid, vnpSchedule.type, vnpSchedule.sub_type);
                                            if (index >= 0)
                                            {
                                                // Same replace, dedupe and link-append sequence as
                                                // the camera branch, with links found through
                                                // schedule_uid.
                                                this._objList[index] = vnpSchedule;
                                                this._objList.RemoveAll((VNP_BASE_UNIT obj) => !object.ReferenceEquals(obj, vnpSchedule) && vnpSchedule.uid == obj.uid && vnpSchedule.type == obj.type && vnpSchedule.sub_type == obj.sub_type);
                                                List<VNP_BASE_UNIT> links = objList.FindAll((VNP_BASE_UNIT obj) => obj.uid != vnpSchedule.uid && obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).schedule_uid == vnpSchedule.uid);
                                                this._objList.AddRange(links);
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
                        // Remote-backup schedules (type 61) read event_type through
                        // VNPE_EVENT_TYPE instead of UPDATE_EVENT; a value matching none of the
                        // three cases leaves the cache untouched for that entry.
                        List<VNP_BASE_UNIT> lstUpdateScheduleRemoteBackup = objList.FindAll((VNP_BASE_UNIT obj) => obj.type == 61);
                        lock (this._thisLock)
                        {
                            foreach (VNP_BASE_UNIT scheduleRemoteBackup in lstUpdateScheduleRemoteBackup)
                            {
                                VNP_SCHEDULE_REMOTE_BACKUP vnpRemoteBackup = (VNP_SCHEDULE_REMOTE_BACKUP)scheduleRemoteBackup;
                                switch ((VNPE_EVENT_TYPE)vnpRemoteBackup.event_type)
                                {
                                    case VNPE_EVENT_TYPE.EVENT_ADD_OBJECT:
                                        {
                                            // Mirrors the schedule create: the object is appended
                                            // with the batch links whose schedule_uid names it.
                                            this._objList.Add(vnpRemoteBackup);
                                            List<VNP_BASE_UNIT> links = objList.FindAll((VNP_BASE_UNIT obj) => obj.uid != vnpRemoteBackup.uid && obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).schedule_uid == vnpRemoteBackup.uid);
                                            this._objList.AddRange(links);
                                            break;
                                        }
                                    case VNPE_EVENT_TYPE.EVENT_DELETE_OBJECT:
                                        {
                                            int index = this.GetObjectIndex(vnpRemoteBackup.uid, vnpRemoteBackup.type, vnpRemoteBackup.sub_type);
                                            if (index >= 0)
                                            {
                                                // Mirrors the schedule delete: first match removed,
                                                // then any duplicates, links left in place.
                                                this._objList.RemoveAt(index);
                                                this._objList.RemoveAll((VNP_BASE_UNIT obj) => vnpRemoteBackup.uid == obj.uid && vnpRemoteBackup.type == obj.type && vnpRemoteBackup.sub_type == obj.sub_type);
                                            }
                                            break;
                                        }
                                    case VNPE_EVENT_TYPE.EVENT_UPDATE_OBJECT:
                                        {
                                            int index = this.GetObjectIndex(vnpRemoteBackup.uid, vnpRemoteBackup.type, vnpRemoteBackup.sub_type);
                                            if (index >= 0)
                                            {
                                                // Mirrors the schedule modify: replace in place,
                                                // drop duplicates other than the new object, append
                                                // its links from the batch.
                                                this._objList[index] = vnpRemoteBackup;
                                                this._objList.RemoveAll((VNP_BASE_UNIT obj) => !object.ReferenceEquals(obj, vnpRemoteBackup) && vnpRemoteBackup.uid == obj.uid && vnpRemoteBackup.type == obj.type && vnpRemoteBackup.sub_type == obj.sub_type);
                                                List<VNP_BASE_UNIT> links = objList.FindAll((VNP_BASE_UNIT obj) => obj.uid != vnpRemoteBackup.uid && obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).schedule_uid == vnpRemoteBackup.uid);
                                                this._objList.AddRange(links);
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
                        // Emails (type 45) own link records; deleting or modifying an email also
                        // removes from the cache the cameras reached through its cached links.
                        List<VNP_BASE_UNIT> lstUpdateEmail = objList.FindAll((VNP_BASE_UNIT obj) => obj.type == 45);
                        lock (this._thisLock)
                        {
                            foreach (VNP_BASE_UNIT email in lstUpdateEmail)
                            {
                                VNP_EMAIL vnpEmail = (VNP_EMAIL)email;
                                if (vnpEmail.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_CREATE)
                                {
                                    // Unlike schedules, an email create brings in no links or
                                    // cameras from the batch.
                                    this._objList.Add(vnpEmail);
                                }
                                else
                                {
                                    if (vnpEmail.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_DELETE)
                                    {
                                        int index = this.GetObjectIndex(vnpEmail.uid, vnpEmail.type, vnpEmail.sub_type);
                                        if (index >= 0)
                                        {
                                            this._objList.RemoveAt(index);
                                            // Cached links are picked by their own uid equal to
                                            // the email's uid, and the camera ids are read from
                                            // those. Example: email 5 with cached links (uid 5,
                                            // camera_uid 9) and (uid 5, camera_uid 12) removes
                                            // cameras 9 and 12, then every link whose email_uid is
                                            // 5.
                                            List<VNP_EMAIL_CAMERA> emailLinks = new List<VNP_EMAIL_CAMERA>();
                                            foreach (VNP_BASE_UNIT _base in this._objList)
                                            {
                                                if (_base.uid == vnpEmail.uid && _base.type == 48)
                                                {
                                                    // The as-cast with a null check skips a type-48
                                                    // entry of another class instead of throwing.
                                                    VNP_EMAIL_CAMERA link = _base as VNP_EMAIL_CAMERA;
                                                    if (link != null)
                                                    {
                                                        emailLinks.Add(link);
                                                    }
                                                }
                                            }
                                            List<uint> cameraIDs = new List<uint>();
                                            foreach (VNP_EMAIL_CAMERA _cam in emailLinks)
                                            {
                                                cameraIDs.Add(_cam.camera_uid);
                                            }
                                            foreach (uint cameraID in cameraIDs)
                                            {
                                                // Every cached camera with that uid is removed,
                                                // whatever its sub_type.
                                                this._objList.RemoveAll((VNP_BASE_UNIT obj) => obj.uid == cameraID && obj.type == 4);
                                            }
                                            // The camera ids have to be gathered before this line,
                                            // since it deletes the link records they were read
                                            // from; links here are matched by email_uid, not by
                                            // their own uid.
                                            this._objList.RemoveAll((VNP_BASE_UNIT obj) => obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).email_uid == vnpEmail.uid);
                                        }
                                    }
                                    else
                                    {
                                        if (vnpEmail.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_MODIFY)
                                        {
                                            int index = this.GetObjectIndex(vnpEmail.uid, vnpEmail.type, vnpEmail.sub_type);
                                            if (index >= 0)
                                            {
                                                // Modify first clears the email's cameras and links
                                                // as delete does, then rebuilds both from the batch,
                                                // so any camera or link the batch does not carry is
                                                // gone from the cache afterwards.
                                                this._objList[index] = vnpEmail;
                                                List<VNP_EMAIL_CAMERA> emailLinks = new List<VNP_EMAIL_CAMERA>();
                                                foreach (VNP_BASE_UNIT _base in this._objList)
                                                {
                                                    if (_base.uid == vnpEmail.uid && _base.type == 48)
                                                    {
                                                        VNP_EMAIL_CAMERA link = _base as VNP_EMAIL_CAMERA;
                                                        if (link != null)
                                                        {
                                                            emailLinks.Add(link);
                                                        }
                                                    }
                                                }
                                                List<uint> cameraIDs = new List<uint>();
                                                foreach (VNP_EMAIL_CAMERA _cam in emailLinks)
                                                {
                                                    cameraIDs.Add(_cam.camera_uid);
                                                }
                                                foreach (uint cameraID in cameraIDs)
                                                {
                                                    this._objList.RemoveAll((VNP_BASE_UNIT obj) => obj.uid == cameraID && obj.type == 4);
                                                }
                                                // Old links must be removed before the batch's links are added,
                                                // or links from the batch would be wiped by this
                                                // same filter.
                                                this._objList.RemoveAll((VNP_BASE_UNIT obj) => obj.type == 48 && ((VNP_EMAIL_CAMERA)obj).email_uid == vnpEmail.uid);
                                                // The list is emptied so the cached links gathered
                                                // above cannot add their cameras again.
                                                emailLinks.Clear();
                                                // emailLinks is reused to collect the new links from the
                                                // incoming batch instead of the cache.
                                                foreach (VNP_BASE_UNIT _base in objList)
                                                {
                                                    if (_base.uid == vnpEmail.uid && _base.type == 48)
                                                    {
                                                        VNP_EMAIL_CAMERA link = _base as VNP_EMAIL_CAMERA;
                                                        if (link != null)
                                                        {
                                                            emailLinks.Add(link);
                                                        }
                                                    }
                                                }
                                                // For each new link, every batch camera whose uid
                                                // equals its camera_uid is collected; a camera named
                                                // by two links is added twice, and a camera not in
                                                // the batch is not restored.
                                                List<VNP_BASE_UNIT> linkedCameras = new List<VNP_BASE_UNIT>();
                                                foreach (VNP_EMAIL_CAMERA cam in emailLinks)
                                                {
                                                    linkedCameras.AddRange(objList.FindAll((VNP_BASE_UNIT obj) => obj.type == 4 && obj.uid == cam.camera_uid));
                                                }
                                                this._objList.AddRange(linkedCameras);
                                                // The links appended are chosen by email_uid, while
                                                // the cameras came from links chosen by their own
                                                // uid. This as-cast is dereferenced without a check,
                                                // so a type-48 object of another class gives
                                                // NullReferenceException rather than
                                                // InvalidCastException.
                                                List<VNP_BASE_UNIT> links = objList.FindAll((VNP_BASE_UNIT obj) => obj.type == 48 && (obj as VNP_EMAIL_CAMERA).email_uid == vnpEmail.uid);
                                                this._objList.AddRange(links);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                // Holiday updates share the default path: the two-argument overload receives the
                // batch and videoInfoList, and this method takes no lock around that call.
                case VNPE_SUB_COMMAND_ID.CMD_SUB_HOLIDAY:
                default:
                    this.UpdateObjectList(objList, videoInfoList);
                    break;
            }
        }
    }
}
