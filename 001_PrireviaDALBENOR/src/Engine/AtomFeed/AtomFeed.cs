/*
 * Holds one Atom feed as plain data: feed-level metadata, a string-keyed map of nested ReportPart
 * entries, and the datasource URL, resource and summary flag it was requested with. Every property
 * is a bare get/set over its own field with no validation, so any value, null included, is stored
 * as given. AtomFeedManager builds its cache key from DatasourceURL and Resource, and reads
 * Summary to decide whether a cached feed may answer a request for the full feed. Thumbnail and
 * ThumbnailBitmap exist at both feed and part level, and nothing here keeps the string and the
 * bitmap in step.
 */
using System.Collections.Generic;
using System.Drawing;


namespace Prirevia.DALBENOR.Engine.AtomFeed
{
    public class AtomFeed
    {
        private string m_id;
        private string m_title;
        private string m_updated;
        private string m_owner;
        private string m_contact;
        private string m_description;
        private string m_location;
        private string m_thumbnail;
        private Bitmap m_thumbnailBitmap;

        /// <summary>
        /// Keyed by string; the private constructor fills this with an empty dictionary, but the
        /// setter accepts any replacement, null included.
        /// </summary>
        private Dictionary<string, ReportPart> m_parts;
        private string m_datasourceURL;
        private AtomFeedResource m_resource;
        /// <summary>
        /// True marks a feed that may lack its part entries; AtomFeedManager returns a cached feed
        /// for a full request only when this is false, and discards a summary feed that arrives for
        /// a pending full request.
        /// </summary>
        private bool m_summary;

        public string Id
        {
            get { return this.m_id; }
            set { this.m_id = value; }
        }

        public string Title
        {
            get { return this.m_title; }
            set { this.m_title = value; }
        }

        public string Updated
        {
            get { return this.m_updated; }
            set { this.m_updated = value; }
        }

        public string Owner
        {
            get { return this.m_owner; }
            set { this.m_owner = value; }
        }

        public string Contact
        {
            get { return this.m_contact; }
            set { this.m_contact = value; }
        }

        public string Description
        {
            get { return this.m_description; }
            set { this.m_description = value; }
        }

        public string Location
        {
            get { return this.m_location; }
            set { this.m_location = value; }
        }

        public string Thumbnail
        {
            get { return this.m_thumbnail; }
            set { this.m_thumbnail = value; }
        }

        public Bitmap ThumbnailBitmap
        {
            get { return this.m_thumbnailBitmap; }
            set { this.m_thumbnailBitmap = value; }
        }

        public Dictionary<string, ReportPart> Parts
        {
            get { return this.m_parts; }
            set { this.m_parts = value; }
        }

        public string DatasourceURL
        {
            get { return this.m_datasourceURL; }
            set { this.m_datasourceURL = value; }
        }

        public AtomFeedResource Resource
        {
            get { return this.m_resource; }
            set { this.m_resource = value; }
        }

        public bool Summary
        {
            get { return this.m_summary; }
            set { this.m_summary = value; }
        }

        /// <summary>
        /// Private, so every feed starts with a non-null Parts map; the public constructor chains
        /// here before setting its own fields.
        /// </summary>
        private AtomFeed()
        {
            this.Parts = new Dictionary<string, ReportPart>();
        }

        public AtomFeed(string datasourceURL, AtomFeedResource resource, bool summary)
        : this()
        {
            this.DatasourceURL = datasourceURL;
            this.Resource = resource;
            this.Summary = summary;
        }

        /// <summary>
        /// Carries the same metadata as its feed except Location, and has no datasource, resource
        /// or summary flag of its own.
        /// </summary>
        public class ReportPart
        {
            private string m_id;
            private string m_title;
            private string m_updated;
            private string m_owner;
            private string m_contact;
            private string m_description;
            private string m_thumbnail;
            private Bitmap m_thumbnailBitmap;

            public string Id
            {
                get { return this.m_id; }
                set { this.m_id = value; }
            }

            public string Title
            {
                get { return this.m_title; }
                set { this.m_title = value; }
            }

            public string Updated
            {
                get { return this.m_updated; }
                set { this.m_updated = value; }
            }

            public string Owner
            {
                get { return this.m_owner; }
                set { this.m_owner = value; }
            }

            public string Contact
            {
                get { return this.m_contact; }
                set { this.m_contact = value; }
            }

            public string Description
            {
                get { return this.m_description; }
                set { this.m_description = value; }
            }

            public string Thumbnail
            {
                get { return this.m_thumbnail; }
                set { this.m_thumbnail = value; }
            }

            public Bitmap ThumbnailBitmap
            {
                get { return this.m_thumbnailBitmap; }
                set { this.m_thumbnailBitmap = value; }
            }

            /// <summary>
            /// Thumbnail and ThumbnailBitmap are left null here and must be set separately.
            /// </summary>
            public ReportPart(string id, string title, string updated, string owner, string contact, string description)
            {
                this.Id = id;
                this.Title = title;
                this.Updated = updated;
                this.Owner = owner;
                this.Contact = contact;
                this.Description = description;
            }

            /// <summary>
            /// Leaves every field null, for callers that fill the properties one by one.
            /// </summary>
            public ReportPart()
            {
            }
        }
    }
}
