/*
 * Runs a malware scan panel backed by a ClamAV service, using two background workers one after the
 * other. Each of the three buttons toggles: the first click sets scan_full_flag, locks the other
 * panels and starts backgroundWorker_Start_ClamAV, which finds or starts clamd and pings it until
 * it answers. That worker's completion handler then starts BackgroundWorker_quet_thu_muc, which
 * lists files with getFiles, filters them in scanfolder_x and sends each one to check_file,
 * passing hits to kill_malware. A second click goes through Stop_Scan, which cancels both workers,
 * and the shared counters feed the result dialog and the scan log.
 */
using System;
using System.Management;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using EvdeRa.Scan_Class;
using EvdeRa.Logs;
using EvdeRa.Cach_ly;

namespace EvdeRa
{
    public partial class Quet_May_Tinh : UserControl
    {
        /// <summary>
        /// This property always returns false. The running state is kept in the On_Scan user
        /// setting instead.
        /// </summary>
        public bool on_scan { get { return false; } }
        /// <summary>
        /// One client object serves every service call here: start, stop, ping and check_file.
        /// </summary>
        ClamAV_Scan User_client = new ClamAV_Scan();
        /// <summary>
        /// Counts the files actually sent to check_file. It is reset to 0 at the start of each
        /// file-scan worker run.
        /// </summary>
        int so_file_quet;
        /// <summary>
        /// Counts replies containing "FOUND". The count happens before the user is asked, so a
        /// detection the user declines to kill is still included.
        /// </summary>
        int so_file_phat_hien;
        /// <summary>
        /// Raised by kill_malware after its final delete attempt, whether or not that delete
        /// succeeded.
        /// </summary>
        int so_file_tieu_diet;
        /// <summary>
        /// Holds the folder picked in the custom-scan dialog. It is read only when scan_full_flag
        /// is 0, both for scanning and for the log text.
        /// </summary>
        string thu_muc_quet;
        /// <summary>
        /// Scan mode: 0 is the chosen folder, 1 is every logical drive, and 2 is the system drive
        /// root filtered by smart_ext. The file-scan worker, scanfolder_x and log_create all branch
        /// on it.
        /// </summary>
        int scan_full_flag = 0;
        /// <summary>
        /// All three buttons share this flag. While it is true, a click starts a scan; while it is
        /// false, a click cancels the running one.
        /// </summary>
        bool btn_click_check = true;
        /// <summary>
        /// Holds the result of the latest getFiles call. A full scan replaces it once per drive.
        /// </summary>
        string[] files = null;
        string[] _localDisk;
        /// <summary>
        /// The bypass lists are reloaded from files beside the executable on every scanfolder_x
        /// call. A path is skipped when it contains any line as a substring.
        /// </summary>
        string[] bypass_exe;
        string[] bypass_dict;

        string wildcard = "*.*";
        /// <summary>
        /// getFiles splits this on '|' and runs each pattern as a separate search. Only the quick
        /// scan (flag 2) uses it.
        /// </summary>
        string smart_ext = "*.exe|*.cpl|*.reg|*.ini|*.bat|*.com|*.dll|*.pif|*.lnk|*.scr|*.vbs|*.ocx|*.drv|*.sys";

        Quarantine cachly = new Quarantine();
        Make_log logs = new Make_log();

        /// <summary>
        /// The same quarantine window instance is reused by every click on btn_open_quaratine.
        /// </summary>
        Quarantine_GUI frm = new Quarantine_GUI();
        public Quet_May_Tinh()
        {
            InitializeComponent();
            // Creating the control clears a stale On_Scan value left in the saved settings.
            Save.User_settings.Default.On_Scan = false;
            Save.User_settings.Default.Save();


        }

        /// <summary>
        /// The first click selects the quick-scan mode and starts the service worker. The second
        /// click cancels through Stop_Scan and restores this button's idle look and colors.
        /// </summary>
        private void btn_quet_nhanh_Click(object sender, EventArgs e)
        {
            if (btn_click_check)
            {
                btn_click_check = false;
                panel_quet_full.Enabled = false;
                panel_quet_tuy_chon.Enabled = false;
                btn_quet_nhanh.Text = "Hủy quét nhanh";
                btn_quet_nhanh.FillColor = Color.FromArgb(221, 94, 137);
                btn_quet_nhanh.FillColor2 = Color.FromArgb(247, 187, 151);
                // This is set before the start worker runs, because the file-scan worker reads it
                // once the start worker has completed.
                scan_full_flag = 2;
                backgroundWorker_Start_ClamAV.RunWorkerAsync();

            }
            else
            {
                Stop_Scan();
                btn_click_check = true;
                unlock_all_panel();
                btn_quet_nhanh.Text = "Quét nhanh";
                btn_quet_nhanh.FillColor = Color.FromArgb(37, 197, 212);
                btn_quet_nhanh.FillColor2 = Color.FromArgb(123, 245, 210);
            }

        }

        /// <summary>
        /// If the folder dialog is cancelled, the method returns with no state changed. Otherwise
        /// the start worker begins at once and the button state is updated afterwards.
        /// </summary>
        private void btn_quet_tuy_chon_Click(object sender, EventArgs e)
        {
            if (btn_click_check)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    thu_muc_quet = fbd.SelectedPath;
                    backgroundWorker_Start_ClamAV.RunWorkerAsync();

                }
                else
                {
                    return;
                }
                    
                btn_click_check = false;
                panel_quet_nhanh.Enabled = false;
                panel_quet_full.Enabled = false;
                btn_quet_tuy_chon.Text = "Hủy quét tùy chọn";
                btn_quet_tuy_chon.FillColor = Color.FromArgb(221, 94, 137);
                btn_quet_tuy_chon.FillColor2 = Color.FromArgb(247, 187, 151);
                // Setting the flag after RunWorkerAsync is still in time. The file worker is
                // started from RunWorkerCompleted, which runs on the UI thread only after this
                // handler returns.
                scan_full_flag = 0;

            }
            else
            {
                Stop_Scan();
                btn_click_check = true;
                unlock_all_panel();
                btn_quet_tuy_chon.Text = "Quét tùy chọn";
                btn_quet_tuy_chon.FillColor = Color.FromArgb(37, 197, 212);
                btn_quet_tuy_chon.FillColor2 = Color.FromArgb(123, 245, 210);
                scan_full_flag = 0;
            }

        }

        private void btn_quet_full_Click(object sender, EventArgs e)
        {
            if (btn_click_check)
            {
                btn_click_check = false;
                panel_quet_nhanh.Enabled = false;
                panel_quet_tuy_chon.Enabled = false;
                btn_quet_full.Text = "Hủy quét toàn bộ";
                btn_quet_full.FillColor = Color.FromArgb(221, 94, 137);
                btn_quet_full.FillColor2 = Color.FromArgb(247, 187, 151);
                // Drive roots such as "C:\" are captured on the UI thread. Each root later takes
                // the drive-root branch of getFiles.
                _localDisk = System.IO.Directory.GetLogicalDrives();
                scan_full_flag = 1;
                backgroundWorker_Start_ClamAV.RunWorkerAsync();
            }
            else
            {
                Stop_Scan();
                btn_click_check = true;
                unlock_all_panel();
                btn_quet_full.Text = "Quét toàn bộ";
                btn_quet_full.FillColor = Color.FromArgb(37, 197, 212);
                btn_quet_full.FillColor2 = Color.FromArgb(123, 245, 210);

            }
        }

        /// <summary>
        /// This re-enables all three panels but does not reset any button text or colors.
        /// </summary>
        void unlock_all_panel()
        {
            panel_quet_nhanh.Enabled = true;
            panel_quet_full.Enabled = true;
            panel_quet_tuy_chon.Enabled = true;
        }

        /// <summary>
        /// Clears On_Scan and stops clamd only when Real_Time_Scan is off, so a real-time scanner
        /// keeps its service running. CancelAsync only raises a flag; each worker stops at its next
        /// CancellationPending check.
        /// </summary>
        void Stop_Scan()
        {
            Save.User_settings.Default.On_Scan = false;
            Save.User_settings.Default.Save();
            if (!Save.User_settings.Default.Real_Time_Scan)
            {
                User_client.clam_stop();
            }
                

            if (backgroundWorker_Start_ClamAV.IsBusy)
            {
                backgroundWorker_Start_ClamAV.CancelAsync();
            }
            if (BackgroundWorker_quet_thu_muc.IsBusy)
            {
                BackgroundWorker_quet_thu_muc.CancelAsync();
            }
            
            // Stop_Scan is called from UI-thread handlers, where Invoke runs the delegate directly
            // on the calling thread.
            this.Invoke((MethodInvoker)delegate
            {
                Label_File_Scan.Text = "Đang đợi lệnh quét...";
            });
        }

        /// <summary>
        /// On success, this waits one second and then starts the file-scan worker. After a cancel
        /// or an error it only shows a message, so the file scan never begins.
        /// </summary>
        private void backgroundWorker_Start_ClamAV_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {

                MessageBox.Show("Đã hủy tiến trình khởi động");
            }
            else if (e.Error != null)
            {
                MessageBox.Show("Có lỗi phát sinh. Chi tiết lỗi: " + e.Error.ToString());
            }
            else
            {
                this.Invoke((MethodInvoker)delegate
                {
                    Label_File_Scan.Text = "Đã khởi động xong dịch vụ quét mã độc,Chuẩn bị quét...";
                });
                // This sleep blocks the UI thread for the whole second.
                System.Threading.Thread.Sleep(1000);
                BackgroundWorker_quet_thu_muc.RunWorkerAsync();
                
            }
        }
        /// <summary>
        /// Runs on a worker thread, so every label change goes through Invoke. A running clamd is
        /// reused; otherwise the service is started, and the loop then pings until a reply contains
        /// "PONG".
        /// </summary>
        private void backgroundWorker_Start_ClamAV_DoWork(object sender, DoWorkEventArgs e)
        {
            Save.User_settings.Default.On_Scan = true;
            Save.User_settings.Default.Save();
            this.Invoke((MethodInvoker)delegate
            {
                Label_File_Scan.Text = "Đang khởi động tiến trình quét mã độc, vui lòng chờ trong giây lát...";
            });
            // Any process named clamd, however many there are, counts as a ready service.
            Process[] processes = Process.GetProcessesByName("clamd");
            if (processes.Length > 0)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    Label_File_Scan.Text = "Tiến trình quét mã độc đã sẵn sàng...";
                });
            }
            else
            {
                User_client.start_clam_av();
            }
            
            string pingtest_return = "";
            for (int i = 0; i < 120; i++)
            {
                // Cancellation is checked before each one-second wait. A cancel therefore takes
                // effect within about one wait plus one ping.
                if (backgroundWorker_Start_ClamAV.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);
                    pingtest_return = User_client.start_server_ping_test();
                    if (pingtest_return.Contains("PONG"))
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            Label_File_Scan.Text = "Sẵn sàng quét mã độc...";
                        });
                        return;
                    }
                    else
                    {
                        // When the try with index 118 also fails, the user is told the service did
                        // not answer, the custom-scan button is clicked on the UI thread to run the
                        // cancel path, and the start ends cancelled so no file scan follows.
                        if (i == 118)
                        {
                            MessageBox.Show("Có lỗi xảy ra trong quá trình truyền dữ liệu dịch vụ, vui lòng hủy quét", "Talmeren cute error");
                            this.Invoke((MethodInvoker)delegate
                            {
                                Label_File_Scan.Text = "Có lỗi xảy ra!, vui lòng hủy quét...";
                                btn_quet_tuy_chon.PerformClick();
                            });
                            e.Cancel = true;
                            return;
                        }


                    }
                }

            }
            
        }

        /// <summary>
        /// The counters are reset here and the flag picks exactly one branch. For flag 2,
        /// GetPathRoot turns "C:\Windows\system32\" into "C:\".
        /// </summary>
        private void BackgroundWorker_quet_thu_muc_DoWork(object sender, DoWorkEventArgs e)
        {
            so_file_quet = 0;
            so_file_phat_hien = 0;
            so_file_tieu_diet = 0;
            if (this.scan_full_flag == 0)
            {
                scanfolder_x(this.thu_muc_quet, e);
            }

            if (this.scan_full_flag == 1)
            {
                // After a cancel, each remaining drive is still listed by getFiles before its loop
                // stops at the first file.
                foreach (string path in _localDisk)
                {
                    scanfolder_x(path, e);
                }
            }

            if (this.scan_full_flag == 2)
            {
                scanfolder_x(Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), e);
            }
        }

        /// <summary>
        /// Every outcome resets the bar. A cancel logs and shows the result dialog, while an error
        /// only shows a message. On success, all three buttons are reset and then the log entry and
        /// the dialog follow.
        /// </summary>
        private void BackgroundWorker_quet_thu_muc_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Ket_qua_quet ketqua = new Ket_qua_quet(this.so_file_quet,this.so_file_phat_hien,this.so_file_tieu_diet);
            if (e.Cancelled)
            {
                
                MessageBox.Show("Đã hủy tiến trình quét Malware", "Talmeren");
                Label_File_Scan.Text = "Đang đợi lệnh quét...";
                log_create("Đã hủy lệnh quét", so_file_quet, so_file_phat_hien, so_file_tieu_diet);
                
                ketqua.ShowDialog();

            }
            
            else if (e.Error != null)
            {
                MessageBox.Show("Có lỗi phát sinh trong khi quét. Chi tiết lỗi: " + e.Error.ToString());
            }
            else
            {
                this.Stop_Scan();
                this.unlock_all_panel();
                this.btn_click_check = true;
                btn_quet_nhanh.Text = "Quét nhanh";
                btn_quet_full.Text = "Quét toàn bộ";
                btn_quet_tuy_chon.Text = "Quét tùy chọn";
                btn_quet_nhanh.FillColor = Color.FromArgb(37, 197, 212);
                btn_quet_nhanh.FillColor2 = Color.FromArgb(123, 245, 210);

                btn_quet_full.FillColor = Color.FromArgb(37, 197, 212);
                btn_quet_full.FillColor2 = Color.FromArgb(123, 245, 210);

                btn_quet_tuy_chon.FillColor = Color.FromArgb(37, 197, 212);
                btn_quet_tuy_chon.FillColor2 = Color.FromArgb(123, 245, 210);
                log_create("Hoàn thành lệnh quét", so_file_quet, so_file_phat_hien, so_file_tieu_diet);
                
                ketqua.ShowDialog();
                Label_File_Scan.Text = "Đang đợi lệnh quét...";

            }
            Scan_progress_Bar.Value = 0;
            // This check sits outside the outcome branches, so a shutdown with a 60-second delay
            // is scheduled after cancels and errors too.
            if (Checkbox_sutdown_after.Checked) { 
                Process.Start("shutdown", "/s /t 60");
            }
        }

        private void scanfolder_x(string location,DoWorkEventArgs e)
        {
            // If either bypass file is missing, ReadAllLines throws. The worker then ends with
            // e.Error set.
            bypass_exe = File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + @"\Bypass\exeL.talmeren");
            bypass_dict = File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + @"\Bypass\dicL.talmeren");
            // Extensions are compared lowercase and without the dot. For example, "Setup.EXE"
            // gives "exe"; a name with no extension gives an empty string, which matches none of
            // these lists.
            string[] pe_check = { "acm", "ax", "cpl", "dll", "drv", "efi", "exe", "mui", "ocx", "scr", "sys", "tsp" };
            string[] ms_office_check = { "doc", "docx", "rtf", "xls", "xlsx", "ppt", "pptx", "pdf", "txt" };
            string[] rar_zip_check = { "zip", "zipx", "tar", "gz", "z", "cab", "rar", "bz2", "lzh", "7z", "img", "iso", "xz", "vhd" };
            

            if (scan_full_flag == 2)
            {
                files = getFiles(location, smart_ext, SearchOption.AllDirectories);
            }
            else
            {
                files = getFiles(location, wildcard, SearchOption.AllDirectories);
            }
            // Invoke is used because the bar belongs to the UI thread while this method runs on
            // the worker.
            this.Invoke((MethodInvoker)delegate
            {
                // The bar's Maximum starts at the full count from the file walk. Each filtered or
                // bypassed file below lowers it by one, so it ends equal to the number of files
                // actually sent. For example, 100 files with 10 skipped give a Maximum of 90, with
                // 90 increments. A full scan walks each drive in turn, so the bar starts again at 0.
                Scan_progress_Bar.Value = 0;
                Scan_progress_Bar.Maximum = files.Length;
            });
            

            foreach (string file_scan in files)
            {
                if (BackgroundWorker_quet_thu_muc.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                // A file that vanished after listing is skipped without changing the bar or any
                // counter.
                if (File.Exists(file_scan))
                {
                    
                    string Malware_name_return;
                    string filename = Path.GetFileName(file_scan);
                    string extension = Path.GetExtension(filename).TrimStart('.').ToLowerInvariant();
                    // Filters are applied in order: file-type checkboxes first, then both bypass
                    // lists. The first match skips the file and shrinks the bar's Maximum by one.
                    if (!checkbox_pe_scan.Checked && pe_check.Contains(extension))
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            Scan_progress_Bar.Maximum -= 1;
                        });
                        continue;

                    }
                    if (!checkbox_ms_office_scan.Checked && ms_office_check.Contains(extension))
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            Scan_progress_Bar.Maximum -= 1;
                        });
                        continue;

                    }
                    if (!checkbox_rar_scan.Checked && rar_zip_check.Contains(extension))
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            Scan_progress_Bar.Maximum -= 1;
                        });
                        continue;

                    }
                    // String.Contains is ordinal and case-sensitive. For example, the line
                    // "Windows" matches "C:\Windows\a.dll" but not "c:\windows\a.dll".
                    if (bypass_exe.Any(file_scan.Contains))
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            Scan_progress_Bar.Maximum -= 1;
                        });
                        continue;
                    }
                    if (bypass_dict.Any(file_scan.Contains))
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            Scan_progress_Bar.Maximum -= 1;
                        });
                        continue;
                    }
                    
                    // The file is counted before checking, so a file whose check throws still adds
                    // to so_file_quet.
                    so_file_quet++;
                    this.Invoke((MethodInvoker)delegate
                    {
                        Label_File_Scan.Text = "Đang quét: " + file_scan;
                    });
                    
                    // The percentage is ignored; the ProgressChanged handler adds one to the bar
                    // for each report.
                    BackgroundWorker_quet_thu_muc.ReportProgress(0);

                    try
                    {
                        Malware_name_return = User_client.check_file(file_scan);
                        // Any reply containing "FOUND" counts as a detection.
                        if (Malware_name_return.Contains("FOUND"))
                        {
                            
                            so_file_phat_hien++;
                            if (!checkbox_del_no_ask.Checked)
                            {
                                // The prompt runs on the UI thread through Invoke, and the worker
                                // blocks until the user answers. Only OK leads to kill_malware.
                                bool kill_confirmed = (bool) this.Invoke((Func<bool>)(() =>
                                {
                                    if (form_Hoi_truoc_khi_diet.Show(Malware_name_return, file_scan) == DialogResult.OK)
                                    {
                                        return true;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }));
                               

                                if (kill_confirmed == false)
                                {
                                    
                                    continue;
                                }
                            }

                            try
                            {
                                kill_malware(file_scan);
                            }
                            catch
                            {
                                // A failed kill moves on to the next file. In that case
                                // so_file_tieu_diet is not increased.
                                continue;
                            }


                            
                        }
                    }
                    catch
                    {
                        // An exception from check_file or from the prompt skips only this file and
                        // keeps the scan going.
                        continue;
                    }
                }
            }
        }

        public static bool IsLogicalDrive(string path)
        {
            // A root has no parent: "C:\" gives true and "C:\Users" gives false.
            return new DirectoryInfo(path).Parent == null;
        } 
        

        /// <summary>
        /// Results from each pattern are appended in turn, and duplicates are not removed. Each
        /// GetFiles failure is swallowed, so an unreadable path only leaves out that call's files.
        /// </summary>
        public string[] getFiles(string SourceFolder, string Filter, System.IO.SearchOption searchOption)
        {
            // ArrayList will hold all file names
            ArrayList alFiles = new ArrayList();

            // Create an array of filter string
            string[] MultipleFilters = Filter.Split('|');
            this.Invoke((MethodInvoker)delegate
            {
                Label_File_Scan.Text = "Đang thống kê số file cần quét, tác vụ này sẽ tốn chút thời gian...";
            });
            // For a drive root, the root's own files are listed first and each top-level folder is
            // searched separately. An unreadable folder then throws only for its own subtree
            // instead of ending the whole drive's walk.
            if (IsLogicalDrive(SourceFolder))
            {
                foreach (string filter in MultipleFilters)
                {
                    try
                    {
                        alFiles.AddRange(Directory.GetFiles(SourceFolder, filter, SearchOption.TopDirectoryOnly));
                    }
                    catch { }
                }
                // GetDirectories is outside any try. If it throws, the worker ends with e.Error.
                foreach (string directory in Directory.GetDirectories(SourceFolder))
                {
                    foreach (string filter in MultipleFilters)
                    {
                        try
                        {
                            alFiles.AddRange(Directory.GetFiles(directory, filter, searchOption));
                        }
                        catch { }
                    }
                }
            }
            else
            {
                foreach (string filter in MultipleFilters)
                {
                    try
                    {
                        // Here one call covers the whole subtree. An access error anywhere inside
                        // it drops every file for that pattern.
                        alFiles.AddRange(Directory.GetFiles(SourceFolder, filter, searchOption));
                    }
                    catch { }
                }
            }

            // returns string array of relevant file names  
            return (string[])alFiles.ToArray(typeof(string));
        } 

        private void BackgroundWorker_quet_thu_muc_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread once for each file sent to check_file.
            Scan_progress_Bar.Value += 1;
        }

        /// <summary>
        /// With quarantine enabled, the file is first handed to them_cach_ly, and if that throws it
        /// is deleted directly. A throw from that direct delete reaches the caller before the
        /// counter line. In all other cases a final delete is attempted and so_file_tieu_diet
        /// rises.
        /// </summary>
        void kill_malware(string path)
        {
            if (checkbox_cachly.Checked)
            {
                try
                {
                    cachly.them_cach_ly(path);
                }
                catch
                {
                    File.Delete(path);
                }
            }

            // Collecting garbage and waiting for finalizers releases handles still held by
            // unreachable objects in this process. Those handles could otherwise block the delete
            // that follows.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();

            try
            {
                File.Delete(path);
            }
            catch { }
            so_file_tieu_diet++;
        }

        /// <summary>
        /// The parameters share their names with the fields; callers pass those same fields. Any
        /// flag other than 0 or 1 falls to the last text.
        /// </summary>
        void log_create(string scan_done,int so_file_quet, int so_file_phat_hien, int so_file_tieu_diet )
        {
            string location_file;
            if (scan_full_flag == 0)
            {
                location_file = ("Quét tùy chọn : " + thu_muc_quet);
            }
            else if (scan_full_flag == 1)
            {
                location_file = "Quét toàn bộ máy";
            }
            else
            {
                location_file = "Quét đầy đủ";
            }

            
            logs.write_log_scan(location_file, scan_done, so_file_quet.ToString(), so_file_phat_hien.ToString(),so_file_tieu_diet.ToString());

        }

        private void btn_open_quaratine_Click(object sender, EventArgs e)
        {
            try
            {
                // Hiding and then showing a visible window brings it forward again. click_refesh
                // then reloads its list.
                if (this.frm.Visible)
                {
                    this.frm.Hide();
                }
                this.frm.Show();
                this.frm.click_refesh();

            }
            catch
            {
                // Any exception from Hide, Show or click_refesh lands here. That includes Show on
                // a form that was closed and disposed earlier.
                MessageBox.Show("Khu vực cách ly đã được mở!","talmeren");
            }
        }

        /// <summary>
        /// This handler belongs to a hidden label. It sends any picked file straight to
        /// kill_malware, outside any scan, and raises so_file_tieu_diet.
        /// </summary>
        private void Quarantine_Tet_Click(object sender, EventArgs e)
        {
            OpenFileDialog DIOG = new OpenFileDialog();
            if (DIOG.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show(DIOG.FileName);
                kill_malware(DIOG.FileName);
            }


        }

        private void Quet_May_Tinh_Load(object sender, EventArgs e)
        {

            string dbname = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "quarantine_list.db");
            // The database file and its table are created only when the file is missing. An
            // existing file is left untouched.
            if (!File.Exists(dbname))
            {
                System.Data.SQLite.SQLiteConnection.CreateFile(dbname);

                cachly.create_sqlite_table(dbname);
            }
        }
    }
}
