/*
 * Records the details of a permission error through chained setters, each storing one value on the
 * base record and returning the same instance so the calls can be strung together. The layer is
 * either set directly by OnLayer or inferred. Setting a folder, study DBID or study OUID moves it
 * to the Folders layer unless a group is already recorded. An OnLayer call wins in either order,
 * because it overwrites any inferred layer and stops every later inference.
 */
using System;

namespace JaltaVex.Permissions.Error
{
    internal class WriteablePermissionErrorInfo : PermissionErrorInfo, IPermissionErrorInfo<WriteablePermissionErrorInfo>
    {
        /// <summary>
        /// Set only by OnLayer. Once true, the For* setters no longer change Layer.
        /// </summary>
        private bool _explictlySetLayer;

        public WriteablePermissionErrorInfo(Permission permission, string action) : base(permission, action)
        {

        }

        public WriteablePermissionErrorInfo OnLayer(PermissionLayer layer)
        {
            this.Layer = layer;
            _explictlySetLayer = true;
            return this;
        }

        public WriteablePermissionErrorInfo ForOrg(string orgId)
        {
            this.OrgId = orgId;

            if (!_explictlySetLayer && this.UserName == null)
            {
                var folderId = this.FolderId;
            }

            return this;
        }

        public WriteablePermissionErrorInfo ForUser(string userName)
        {
            this.UserName = userName;

            if (!_explictlySetLayer)
            {
                var folderId = this.FolderId;
            }

            return this;
        }

        /// <summary>
        /// The Folders inference depends on call order. ForFolder followed by ForGroup leaves Layer
        /// at Folders, while ForGroup followed by ForFolder leaves Layer unchanged.
        /// </summary>
        public WriteablePermissionErrorInfo ForFolder(FolderId folderId)
        {
            this.FolderId = folderId;

            if (!_explictlySetLayer)
            {
                if (this.GroupUID == null)
                    this.Layer = PermissionLayer.Folders;
            }

            return this;
        }

        public WriteablePermissionErrorInfo ForGroup(Guid groupUID)
        {
            this.GroupUID = groupUID;

            if (!_explictlySetLayer && this.UserName == null)
            {
                var folderId = this.FolderId;
            }

            return this;
        }

        public WriteablePermissionErrorInfo ForStudyDBID(string studyDBID)
        {
            this.StudyDBID = studyDBID;

            if (!_explictlySetLayer)
            {
                if (this.GroupUID == null)
                    this.Layer = PermissionLayer.Folders;
            }

            return this;
        }

        public WriteablePermissionErrorInfo ForStudyOUID(string studyOUID)
        {
            this.StudyOUID = studyOUID;

            if (!_explictlySetLayer)
            {
                if (this.GroupUID == null)
                    this.Layer = PermissionLayer.Folders;
            }

            return this;
        }
    }
}
