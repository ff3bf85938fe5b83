/*
 * Loads XNA content out of zip archives and falls back to the base ContentManager when an asset is
 * not in any archive. AddZipFile opens an archive and indexes its entries by in-zip name in a
 * dictionary stored at the same list position as the archive. Lookups scan from the last added
 * archive to the first, so a later archive overrides an earlier one. A manager built from a master
 * forwards both stream requests to that master instead of using its own archives.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;
using System.Security.Permissions;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO.Compression.Zip;
using Java.IO;

namespace TaskForce
{
    public class ZipContentManager : ContentManager
    {
        private ZipContentManager _master = null;
        private List<ZipFile> _zipFiles = new List<ZipFile>();
        private List<Dictionary<string, ZipFileEntry>> _zipFileEntries = new List<Dictionary<string,ZipFileEntry>>();
    
        public ZipContentManager( IServiceProvider serviceProvider ) : base( serviceProvider ) {}
        public ZipContentManager( IServiceProvider serviceProvider, string rootDirectory ) : base( serviceProvider, rootDirectory ) {}
        /// <summary>
        /// A child shares the master's service provider and root directory.
        /// </summary>
        public ZipContentManager( ZipContentManager master ) : base( master.ServiceProvider, master.RootDirectory )
        {
            this._master = master;
        }

        public void AddZipFile( string fileName )
        {
            ZipFile zipFile = new ZipFile( fileName );
            _zipFiles.Add( zipFile );

            ZipFileEntry[]          list = zipFile.GetAllEntries();
            Dictionary<string,ZipFileEntry> dict = new Dictionary<string,ZipFileEntry>( list.Length );
            foreach( ZipFileEntry entry in list ) {
                // Dictionary.Add throws ArgumentException if the archive lists the same entry name
                // twice.
                dict.Add( entry.FilenameInZip, entry );
            }
            _zipFileEntries.Add( dict );
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                for ( int i = _zipFiles.Count-1; i >= 0; i-- ) {
                    _zipFileEntries[i].Clear();
                    _zipFiles[i].Dispose();
                }
            }
            // After disposal the lists are null, so calling FindZipFileEntry throws
            // NullReferenceException.
            _master         =  null;
            _zipFiles       =  null;
            _zipFileEntries =  null;
            
            base.Dispose( disposing );
        }

        private ZipFileEntry FindZipFileEntry( string fileName, out ZipFile zipFile ) {
            // Because the search runs from the highest index down, if archives A and then B both
            // hold x.xnb, the entry from B is returned.
            for ( int i = _zipFiles.Count-1; i >= 0; i-- ) {
                zipFile = _zipFiles[ i ];
                ZipFileEntry entry = null;
                if ( _zipFileEntries[i].TryGetValue( fileName, out entry ) ) {
                    return entry;
                }
            }
            zipFile = null;
            return null;
        }

        // overridden
        protected override System.IO.Stream OpenStream( string assetName )
        {
            if ( _master != null )
                return _master.OpenStream( assetName );

            Android.Util.Log.Debug( "Content", assetName );

            // Asset names arrive without an extension, so "ui/font" is looked up as "ui/font.xnb",
            // and the default string comparer makes the match exact and case-sensitive.
            string          fileName = assetName + ".xnb";
            ZipFile          zipFile = null;
            ZipFileEntry       entry = FindZipFileEntry( fileName, out zipFile );
            if ( entry != null )
                return zipFile.ReadFile( entry );

            return base.OpenStream( assetName );
        }

        public FileInputStream OpenJavaStream( string fileName, out long offset, out long length )
        {
            if ( _master != null )
                return _master.OpenJavaStream( fileName, out offset, out length );

            ZipFile         zipFile;
            // Unlike OpenStream, this adds no .xnb suffix, so callers must pass the full in-zip
            // name.
            ZipFileEntry    entry   =  FindZipFileEntry( fileName, out zipFile );
            if ( entry != null ) {
                // The stream opens the whole archive file, and callers locate the entry through
                // offset and length.
                FileInputStream  fsi  =  new FileInputStream( zipFile.FileName );
                offset = entry.FileOffset;
                length = entry.FileSize;
                return fsi;
            }

            // A miss returns null with zero offset and length, and unlike OpenStream it has no
            // fallback.
            offset = 0;
            length = 0;
            return null;
        }
    }
}
