/*
 * Answers lookups over the session's flat object list `_objList` and builds XML for update
 * sub-commands. Each getter filters `_objList` on an object's numeric `type` code. Child kinds are
 * also matched on `parent_l_uid` or another owner field. `GetVideoInfo` and `GetCodecType` go from
 * a camera to its video objects, then join those against `_videoInfoList` by `VideoID`.
 * `GetXMLHelper` turns a single object, or a list holding a parent and its children, into an
 * `XMLHelper` tree whose root and child node names depend on the sub-command.
 */
using System.Collections.Generic;
using System.Linq;
using DataMan.Enumerations;
using DataMan.Structs;
using DataMan.Utility;
using System;

namespace DataMan
{
	#region Sessions

	/// <summary>
	/// 중계서버 관리 클래스
	/// <remarks>
	/// DB에 저장된 포멧화된 정보가 아니라 오브젝트의 생성에 필요한
	/// 각 원시 정보를 저장. 원시 정보는 오브젝트 별 고유의 일련번호로
	/// 나열되어 있음.
	/// </remarks>
	/// </summary>
	internal sealed partial class MasterControlSession : ControlSession
	{
		/// <summary>
		/// Each FindAll getter returns a new list in `_objList` order, or an empty list when
		/// nothing matches. The type code it filters on is the literal named in its comment.
		/// </summary>
		public List<VNP_BASE_UNIT> GetAllLayouts() => _objList.FindAll(obj => (obj.type == 8 /* 8 - layout */ ));

		public List<VNP_BASE_UNIT> GetAllSchedules() => _objList.FindAll(obj => (obj.type == 17 /* 17 - schedule */ ));

		/// <summary>
		/// Child lookups also require `parent_l_uid` to equal the given id, so lines that belong to
		/// other schedules are left out.
		/// </summary>
		public List<VNP_BASE_UNIT> GetAllScheduleLines(uint scheduleID) => _objList.FindAll(obj => (obj.type == 44 /* 44 - schedule lines */ && obj.parent_l_uid == scheduleID));

		/// <summary>
		/// This code is computed as the zone base value plus an offset, rather than written as a
		/// literal.
		/// </summary>
		public List<VNP_BASE_UNIT> GetAllScheduleRemoteBackupLines(uint scheduleID) => _objList.FindAll(obj => (obj.type == (int)VNPE_ZONE.ZONE_SCHEDULE_BACKUP + 21 /* schedule remote backup lines */ && obj.parent_l_uid == scheduleID));

		public List<VNP_BASE_UNIT> GetAllHolidays() => _objList.FindAll(obj => (obj.type == 38 /* 38 - holiday */ ));

		public List<VNP_BASE_UNIT> GetAllEmails() => _objList.FindAll(obj => (obj.type == 45 /* 45 - email */ ));

		/// <summary>
		/// The result is the same as a FindAll on both conditions. `Where` is lazy, and `ToList`
		/// runs the filter once, at return time.
		/// </summary>
		public List<VNP_BASE_UNIT> GetAllEmailReceivers(uint emailID)
		{
			IEnumerable<VNP_BASE_UNIT> t = _objList.Where((VNP_BASE_UNIT obj) =>
			{
				if (obj.parent_l_uid != emailID)
				{
					return false;
				}

				if (obj.type != 46 /* email receivers */)
				{
					return false;
				}

				return true;
			});

			return t.ToList();
		}

		public List<VNP_BASE_UNIT> GetAllEmailCCs(uint emailID) => _objList.FindAll(obj => (obj.type == 47 /* 47 - email ccs */ && obj.parent_l_uid == emailID));

		public List<VNP_BASE_UNIT> GetAllEmailCameras(uint emailID) => _objList.FindAll(obj => (obj.type == 48 /* 48 - email cameras */ && obj.parent_l_uid == emailID));

		/// <summary>
		/// The `&amp;&amp;` short-circuits, so the cast runs only on type-51 objects. The owner is
		/// matched on the alarm's `email_uid` field, not on `parent_l_uid`.
		/// </summary>
		public List<VNP_BASE_UNIT> GetAllEmailCameraAlrams(uint emailID) => _objList.FindAll(obj => (obj.type == 51 /* 51 - email camera alarms */ && ((VNP_EMAIL_CAMERA_ALARM)obj).email_uid == emailID));

		public List<VNP_BASE_UNIT> GetAllBackupCommon() => _objList.FindAll(obj => (obj.type == 60 /* 60 - backup common */ ));

		public List<VNP_BASE_UNIT> GetAllBackupSchedules() => _objList.FindAll(obj => (obj.type == 49 /* 49 - backup schedule */ ));

		public List<VNP_BASE_UNIT> GetAllBackupRemotes() => _objList.FindAll(obj => (obj.type == 55 /* 55 - backup remote */ ));

		public List<VNP_BASE_UNIT> GetAllUserGroups() => _objList.FindAll(obj => (obj.type == 34 /* 34 - user group */ ));

		/// <summary>
		/// Users are selected by their group through `parent_l_uid`, with the type code taken from
		/// the login-info zone plus an offset.
		/// </summary>
		public List<VNP_BASE_UNIT> GetAllUsers(uint userGroupID) => _objList.FindAll(obj => (obj.type == (int)VNPE_ZONE.ZONE_LOGIN_INFO + 7 /* user */ && obj.parent_l_uid == userGroupID));

		public List<VNP_BASE_UNIT> GetAllDiskInfos() => _objList.FindAll(obj => (obj.type == 40 /* 40 - disk allocation */ ));

		public List<VNP_BASE_UNIT> GetAllIpFilters() => _objList.FindAll(obj => (obj.type == 56 /* 56 - ip filter */ ));

		public List<VNP_BASE_UNIT> GetAllDeviceSps() => _objList.FindAll(obj => (obj.type == 58 /* 58 - device sp */ ));

		public List<VNP_BASE_UNIT> GetAllVendors() => _objList.FindAll(obj => (obj.type == 59 /* 59 - vendors */ ));

		public List<VNP_BASE_UNIT> GetAllEventSounds() => _objList.FindAll(obj => (obj.type == 52 /* 52 - event sound */ ));

		public List<VNP_BASE_UNIT> GetAllEventSoundFiles() => _objList.FindAll(obj => (obj.type == 53 /* 53 - event sound files */ ));

		/// <summary>
		/// Finds the stored video settings for one of the camera's three source slots. Returns null
		/// when the uid isn't a `VNP_CAMERA` or the source value has no case.
		/// </summary>
		public VNP_VIDEO_INFO GetVideoInfo(uint cameraID, VideoSource source)
		{
			var camera = GetObject(cameraID) as VNP_CAMERA;

			if (camera == null)
			{
				return null;
			}

			// This starting value is replaced by every case that reaches the search below, and the
			// default case returns before it is used.
			var videoSource = camera.live_video_source;

			switch (source)
			{
				case VideoSource.Live:
					{
						videoSource = camera.live_video_source;
					}
					break;
				case VideoSource.Live2:
					{
						videoSource = camera.live_video_source2;
					}
					break;
				case VideoSource.Record:
					{
						videoSource = camera.record_video_source;
					}
					break;
				default:
					return null;
			}

			if (camera != null)
			{
				var videos = _objList.FindAll(obj => (obj.type == (int)VNPE_ZONE.ZONE_VIDEO + 1 /* video */ && obj.parent_l_uid == camera.uid));

				// Byte 8 of a video's `oid` holds its source number. The first video whose byte
				// matches and that has a `_videoInfoList` entry wins. For example, with `Live2`,
				// if `live_video_source2` is 1, the first child video with `oid[8] == 1` and an
				// info entry supplies the result.
				foreach (var video in
					from video in videos
					let v = (VNP_VIDEO)video
					where v.oid[8] == videoSource
					let videoInfo = _videoInfoList.Find(obj => (obj.VideoID == v.uid))
					where videoInfo != null
					select videoInfo)
				{
					return video.Data;
				}
			}

			// Reached when no child video matches the source, or when no matching video has an
			// info entry.
			return null;
		}

		/// <summary>
		/// codec type 판별
		/// </summary>
		/// <param name="cameraUid">카메라 고유 ID</param>
		public List<VNP_CODEC_INFO> GetCodecType(uint cameraUid)
		{
			// Collects the codec info of every video under the camera that has loaded info.
			// Returns an empty list, not null, when the camera is unknown.
			var camera = GetObject(cameraUid) as VNP_CAMERA;
			var codecTypes = new List<VNP_CODEC_INFO>();

			if (camera != null)
			{
				List<VNP_BASE_UNIT> videos;

				// The lock covers only the copy of matching videos. The `_videoInfoList` lookups
				// below run after it is released.
				lock (_thisLock)
				{
					videos = _objList.FindAll(obj => (obj.type == (int)VNPE_ZONE.ZONE_VIDEO + 1 /* video */ && obj.parent_l_uid == camera.uid));
				}

				for (int i = 0; i < videos.Count; i++)
				{
					VNP_BASE_UNIT video = videos[i];
					VideoInfo videoInfo = _videoInfoList.Find(obj => (obj.VideoID == video.uid));

					// Videos without an info entry or without `Data` are skipped, so the list can
					// be shorter than the number of videos.
					if (videoInfo != null && videoInfo.Data != null)
					{
						codecTypes.Add(videoInfo.Data.sCodecInfo);
					}
				}
			}

			return codecTypes;
		}

		/// <summary>
		/// Chooses the XML layout from `subType`. Root-level objects go under an NVR root, and
		/// lists of related units become one parent node with nested children. Sub-commands with no
		/// case here yield null.
		/// </summary>
		private XMLHelper GetXMLHelper(object obj, byte subType)
		{
			XMLHelper xml = null;
			var subCommandID = (VNPE_SUB_COMMAND_ID)subType;

			switch (subCommandID)
			{
				case VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_REGISTER:      // REGISTER_NVR
				case VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_RECORD:        // UPDATE_RECORD
				case VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_NETWORK:       // UPDTAE_NETWORK
				case VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_DDNS:          // UPDATE_DDNS
				case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_ACTIVATE:   // UPDATE_ACTIVATE_CAMERA
				case VNPE_SUB_COMMAND_ID.CMD_SUB_EVENT_SOUND:       // UPDATE_EVENT_SOUND
				case VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_SETTING:    // UPDATE_SYSTEM_SETTING
				case VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_LOG:        // UPDATE_SYSTEM_LOG
				case VNPE_SUB_COMMAND_ID.CMD_SUB_BACKUP_COMMON:     // UPDATE_BACKUP_COMMON
				case VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_NTP:
				{
					// When the object is itself the NVR, only camera activation and registration
					// build XML. The other sub-commands in this group return null.
					if (obj is VNP_NVR)
					{
						var nvr = obj as VNP_NVR;
						subCommandID = (VNPE_SUB_COMMAND_ID)subType;

						switch (subCommandID)
						{
							case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_ACTIVATE:  // UPDATE_ACTIVATE_CAMERA
								xml = XMLHelperEx.ObjToXml(nvr, "NVR");
								uint[] camera_activate = nvr.camera_activate;

								// Writes one `ACTIVATE_CAMERA` node per array slot. For example,
								// `[7, 0]` gives index 0 with uid 7, and index 1 with uid 0.
								for (int i = 0; i < camera_activate.Length; i++)
								{
									xml.BeginNode("ACTIVATE_CAMERA");
									xml.SetAttribute("index", i);
									xml.SetAttribute("uid", camera_activate[i]);
									xml.EndNode();
								}
								break;
							
							case VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_REGISTER:    // REGISTER_NVR
								xml = XMLHelperEx.ObjToXml(nvr, "NVR");
								break;

							default:
								break;
						}
					}
					else
					{
						var subCommand = (VNPE_SUB_COMMAND_ID)subType;
						// Other objects are wrapped under the first type-32 object in `_objList`
						// as the NVR root. In this branch, register and camera-activate fall to
						// the default case and leave xml null.
						var nvr = _objList.Find(item => item.type == 32 /* nvr */) as VNP_NVR;

						switch (subCommand)
						{
							case VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_SETTING:  // UPDATE_SYSTEM_SETTING
							case VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_LOG:      // UPDATE_SYSTEM_LOG
							{
								var setting = obj as VNP_SYSTEM_SETTING;
								xml = XMLHelperEx.ObjToXml(nvr, "NVR");
								xml.BeginNode("SYSTEM_SETTING", setting);

								int j = 0;
								int start = 0;

								// `allowed_ip` is read as up to ten 129-byte slots laid end to
								// end. The loop stops at the first slot that converts to an empty
								// string. For example, two filled slots followed by an empty one
								// read offsets 0, 129 and 258, and emit two `ALLOWED_IP` nodes.
								for (; j < 10; j++)
								{
									byte[] msgBuffer = new byte[129];
									Array.Copy(setting.allowed_ip, start, msgBuffer, 0, msgBuffer.Length);

									var ip = ObjectByteArrayConverter.ByteArrayToString(msgBuffer);
									if (ip.Length > 0)
									{
										xml.BeginNode("ALLOWED_IP");
										xml.SetAttribute("allowed_ip", ip);
										xml.EndNode();

										// The offset moves only after a non-empty slot, and an
										// empty slot ends the loop, so later slots are never read.
										start += 129;
									}
									else
									{
										break;
									}
								}
							}
							break;

							case VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_RECORD:        // UPDATE_RECORD
							{
								xml = XMLHelperEx.ObjToXml(nvr, "NVR");
								xml.BeginNode("RECORD_INFO", obj);
							}
							break;

							case VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_NETWORK:       // UPDTAE_NETWORK
							{
								xml = XMLHelperEx.ObjToXml(nvr, "NVR");
								xml.BeginNode("NETWORK_INFO", obj);
							}
							break;

							case VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_DDNS:          // UPDATE_DDNS
							{
								xml = XMLHelperEx.ObjToXml(nvr, "NVR");
								xml.BeginNode("DDNS_INFO", obj);
							}
							break;

							case VNPE_SUB_COMMAND_ID.CMD_SUB_BACKUP_COMMON:     // UPDATE_BACKUP_COMMON
							{
								xml = XMLHelperEx.ObjToXml(nvr, "NVR");
								xml.BeginNode("BACKUP_COMMON", obj);
							}
							break;

							case VNPE_SUB_COMMAND_ID.CMD_SUB_EVENT_SOUND:       // UPDATE_EVENT_SOUND
							{
								xml = XMLHelperEx.ObjToXml(nvr, "NVR");
								xml.BeginNode("EVENT_SOUND", obj);
							}
							break;
							
							case VNPE_SUB_COMMAND_ID.CMD_SUB_SYSTEM_NTP:
							{
								xml = XMLHelperEx.ObjToXml(nvr, "NVR");
								xml.BeginNode("NTP", obj);
							}
							break;

							default:
								break;
						}
					}
				}
				break;

				// Update and register both serialize the device under the same `DEVICE` root.
				case VNPE_SUB_COMMAND_ID.CMD_SUB_DEVICE:            // UPDATE_DEVICE
				case VNPE_SUB_COMMAND_ID.CMD_SUB_DEVICE_REGISTER:   // REGIST_DEVICE;
				{
					xml = XMLHelperEx.ObjToXml(obj, "DEVICE");
				}
				break;

				case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA:
				{
					xml = XMLHelperEx.ObjToXml(obj, "CAMERA");
				}
				break;

				case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_AV:         // UPDTAE_CAMERA_AV
				case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_REC_EVENT:  // UPDTAE_CAMERA_REC_EVENT
				case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_SCHEDULE:   // UPDTAE_CAMERA_SCHEDULE
				case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_EVENT:      // UPDTAE_CAMERA_EVENT
				case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_RECORD:     // UPDTAE_CAMERA_RECORD
				case VNPE_SUB_COMMAND_ID.CMD_SUB_CAMERA_DISK:       // UPDTAE_CAMERA_DISK
				{
					// In the list form, each type-4 camera gets a node holding the type-50 alarms
					// whose parent is that camera. A single object becomes one `CAMERA` node.
					if (obj is List<VNP_BASE_UNIT>)
					{
						var result = obj as List<VNP_BASE_UNIT>;
						var cameras = result.FindAll(item => item.type == 4 /* camera */);

						xml = new XMLHelper("CAMERA_LIST");

						foreach (var camera in cameras)
						{
							// This CAMERA node is closed with EndNode after its alarms, as the
							// email branch closes its CAMERA node after the alarms.
							xml.BeginNode("CAMERA", camera);

							var alarms = result.FindAll(item =>
							{
								if (item.type != 50 /* camera alarm */)
								{
									return false;
								}
								if (item.parent_l_uid != camera.uid)
								{
									return false;
								}

								return true;
							});

							foreach (var alarm in alarms)
							{
								xml.BeginNode("ALARM", alarm);
								xml.EndNode();
							}

							xml.EndNode();
						}
					}
					else
					{
						xml = new XMLHelper("CAMERA_LIST");
						xml.BeginNode("CAMERA", obj);
					}
				}
				break;

				case VNPE_SUB_COMMAND_ID.CMD_SUB_VIDEO_INFO:
				{
					xml = new XMLHelper("VIDEO_INFO");
					xml.BeginNode("VIDEO_SETTING", obj);
				}
				break;

				case VNPE_SUB_COMMAND_ID.CMD_SUB_EVENT_ALARM_PRESET:
				{
					xml = new XMLHelper("ALARM_PRESET");
					xml.BeginNode("ALARM_IN", obj);
				}
				break;

				case VNPE_SUB_COMMAND_ID.CMD_SUB_NVR_DISK_ALLOC:    // UPDATE_DISK_INFO
				{
					xml = XMLHelperEx.ObjToXml(obj, "DISK_INFO");
				}
				break;

				case VNPE_SUB_COMMAND_ID.CMD_SUB_SCHEDULE:  // UPDATE_SCHEDULE
				{
					if (obj is List<VNP_BASE_UNIT>)
					{
						var result = obj as List<VNP_BASE_UNIT>;
						// `Find` takes the first type-17 item as the root. Every type-44 item in
						// the list is written as a line, whatever its parent.
						var schedule = result.Find(item => item.type == 17 /* schedule */);
						var scheduleLines = result.FindAll(item => item.type == 44 /* schedule line */);

						xml = XMLHelperEx.ObjToXml(schedule, "SCHEDULE");

						foreach (var line in scheduleLines)
						{
							xml.BeginNode("SCHEDULE_LINE", line);
							xml.EndNode();
						}
					}
					else
					{
						xml = XMLHelperEx.ObjToXml(obj, "SCHEDULE");
					}
				}
				break;

				case VNPE_SUB_COMMAND_ID.CMD_SUB_HOLIDAY:   // UPDATE_HOLIDAY
				{
					xml = XMLHelperEx.ObjToXml(obj, "HOLIDAY");
				}
				break;

				case VNPE_SUB_COMMAND_ID.CMD_SUB_EMAIL:     // UPDATE_EMAIL
				{
					if (obj is List<VNP_BASE_UNIT>)
					{
						var result = obj as List<VNP_BASE_UNIT>;

						// The first type-45 item becomes the root. Receivers and CCs follow in
						// list order. Each email camera then nests the type-51 alarms whose
						// `parent_l_uid` is that camera's uid.
						var email = result.Find(item => item.type == 45 /* email */);
						var recievers = result.FindAll(item => item.type == 46 /* email receiver */);
						var ccs = result.FindAll(item => item.type == 47 /* email cc */);
						var cameras = result.FindAll(item => item.type == 48 /* email camera */);

						xml = XMLHelperEx.ObjToXml(email, "EMAIL");

						foreach (var item in recievers)
						{
							xml.BeginNode("RECEIVER", item);
							xml.EndNode();
						}

						foreach (var item in ccs)
						{
							xml.BeginNode("CC", item);
							xml.EndNode();
						}

						foreach (var item_camera in cameras)
						{
							xml.BeginNode("CAMERA", item_camera);

							var alarms = result.FindAll(item =>
								{
									if (item.parent_l_uid != item_camera.uid)
									{
										return false;
									}

									if (item.type != 51 /* email camera alarm */)
									{
										return false;
									}

									return true;
								}
							);

							// Alarm Zone
							foreach (var alarm in alarms)
							{
								xml.BeginNode("ALARM", alarm);
								xml.EndNode();
							}

							xml.EndNode();
						}
					}
					else
					{
						xml = XMLHelperEx.ObjToXml(obj, "EMAIL");
					}
				}
				break;

				case VNPE_SUB_COMMAND_ID.CMD_SUB_BACKUP_SCHEDULE:   // UPDATE_BACKUP_SCHEDULE
				{
					// Each uid in `cam_uid` is written as a `CAMERA` node built from a new
					// `VNP_CAMERA` whose only assigned field is `uid`.
					var schedule = obj as VNP_BACKUP_SCHEDULE;
					xml = XMLHelperEx.ObjToXml(obj, "BACKUP_SCHEDULE");

					foreach (var camera_uid in schedule.cam_uid)
					{
						var camera = new VNP_CAMERA();
						camera.uid = camera_uid;
						xml.BeginNode("CAMERA", camera);
						xml.EndNode();
					}
				}
				break;

				// Group and single-user updates share the `USER_GROUP` root.
				case VNPE_SUB_COMMAND_ID.CMD_SUB_USERGROUP: // UPDATE_USER_GROUP
				case VNPE_SUB_COMMAND_ID.CMD_SUB_USER:      // UPDATE_USER
				{
					xml = XMLHelperEx.ObjToXml(obj, "USER_GROUP");
				}
				break;
			}
			return xml;
		}
	}

	#endregion
}
