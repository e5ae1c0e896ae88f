namespace SoundForge.BatchConverter
{
    using System;
    using System.IO;
    using System.Xml.Serialization;

    public class BatchJobLoader
    {
        public BatchJobLoader(){}
        
        public static bool XmlSerialize(Stream stm, BatchJob job)
        {
            // Any serialization error is swallowed and reported only as false. Part of the XML may
            // already be in the stream.
            bool result = false;
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(BatchJob));
                s.Serialize(stm, job);
                result = true;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Saved is called only after serialization finished without an exception.
                if (result)
                    job.Saved();
            }
            return result;
        }

        public static BatchJob XmlDeSerialize(Stream stm)
        {
            XmlSerializer s = new XmlSerializer(typeof(BatchJob));
            BatchJob outJob = null;

            try
            {
                outJob = (BatchJob) s.Deserialize(stm);
            }
            catch (Exception)
            {
            }
            finally 
            { 
                // Loaded runs only on a deserialized job. Malformed XML gives null instead of an
                // exception.
                if (outJob!=null)
                    outJob.Loaded();
            }
            return outJob;
        }

        public static bool SaveToFile(BatchJob job, string destFileName)
        {
            // The job is written to a file beside the destination first, and the existing file is
            // replaced only when serializing succeeded, so a failed save keeps the previous copy.
            bool res = false;
            string tempFileName = destFileName + ".tmp";
            //Open file to write
            FileStream stm;
            // The constructor throws on failure and never returns null, and the stream is not
            // closed when serialization throws past XmlSerialize.
            stm = new FileStream(tempFileName, FileMode.Create);
            if (stm == null)
                return false;
            //Serialize to stream
            res = XmlSerialize(stm, job);
            //Close stream
            stm.Close();
            if (!res)
            {
                File.Delete(tempFileName);
                return false;
            }
            //Delete file if exists
            if (File.Exists(destFileName))
                File.Delete(destFileName);
            File.Move(tempFileName, destFileName);
            return res;
        }

        public static BatchJob LoadFromFile(string sourceFileName)
        {
            //Open file to read
            FileStream stm;
            // A missing file throws FileNotFoundException rather than returning null.
            stm = new FileStream(sourceFileName, FileMode.Open);
            if (stm == null)
                return null;
            //Load from stream
            BatchJob res = XmlDeSerialize(stm);
            //Close stream
            stm.Close();
            //Save new loaded filename
            if (res != null)
                res.Filename = sourceFileName;
            return res;
        }
    }
}
