namespace JaltaVex.StringLocalization.Resources
{
    using System;

    public partial class LocStrings
    {
        public static string ConsentFo {
            get {
                return ResourceManager.GetString("ConsentFo", resourceCulture);
            }
        }

        public static string Consumabl {
            get {
                return ResourceManager.GetString("Consumabl", resourceCulture);
            }
        }

        public static string Consumabl2 {
            get {
                return ResourceManager.GetString("Consumabl2", resourceCulture);
            }
        }

        public static string Contact {
            get {
                return ResourceManager.GetString("Contact", resourceCulture);
            }
        }

        public static string ContactDe {
            get {
                return ResourceManager.GetString("ContactDe", resourceCulture);
            }
        }

        public static string Contacted {
            get {
                return ResourceManager.GetString("Contacted", resourceCulture);
            }
        }

        public static string ContactNu {
            get {
                return ResourceManager.GetString("ContactNu", resourceCulture);
            }
        }

        public static string ContactNu2 {
            get {
                return ResourceManager.GetString("ContactNu2", resourceCulture);
            }
        }

        public static string ContainsM {
            get {
                return ResourceManager.GetString("ContainsM", resourceCulture);
            }
        }

        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }

        public static string Continuew {
            get {
                return ResourceManager.GetString("Continuew", resourceCulture);
            }
        }

        public static string Continuin {
            get {
                return ResourceManager.GetString("Continuin", resourceCulture);
            }
        }

        public static string Contract {
            get {
                return ResourceManager.GetString("Contract", resourceCulture);
            }
        }

        public static string ContractC {
            get {
                return ResourceManager.GetString("ContractC", resourceCulture);
            }
        }

        public static string ContractN {
            get {
                return ResourceManager.GetString("ContractN", resourceCulture);
            }
        }

        public static string ContractR {
            get {
                return ResourceManager.GetString("ContractR", resourceCulture);
            }
        }

        public static string ContractR2 {
            get {
                return ResourceManager.GetString("ContractR2", resourceCulture);
            }
        }

        public static string Contracts {
            get {
                return ResourceManager.GetString("Contracts", resourceCulture);
            }
        }

        public static string Contraind {
            get {
                return ResourceManager.GetString("Contraind", resourceCulture);
            }
        }

        public static string Contraind2 {
            get {
                return ResourceManager.GetString("Contraind2", resourceCulture);
            }
        }

        public static string ContrastA {
            get {
                return ResourceManager.GetString("ContrastA", resourceCulture);
            }
        }

        public static string ControlTy {
            get {
                return ResourceManager.GetString("ControlTy", resourceCulture);
            }
        }

        public static string ConvertFr {
            get {
                return ResourceManager.GetString("ConvertFr", resourceCulture);
            }
        }

        public static string CookieInfo {
            get {
                return ResourceManager.GetString("CookieInfo", resourceCulture);
            }
        }

        public static string Cookiesta {
            get {
                return ResourceManager.GetString("Cookiesta", resourceCulture);
            }
        }

        public static string CopyDEFAU {
            get {
                return ResourceManager.GetString("CopyDEFAU", resourceCulture);
            }
        }

        public static string Copying {
            get {
                return ResourceManager.GetString("Copying", resourceCulture);
            }
        }

        public static string CopyPermi {
            get {
                return ResourceManager.GetString("CopyPermi", resourceCulture);
            }
        }

        public static string CopyToOrg {
            get {
                return ResourceManager.GetString("CopyToOrg", resourceCulture);
            }
        }

        public static string CopyToUse {
            get {
                return ResourceManager.GetString("CopyToUse", resourceCulture);
            }
        }

        public static string Couldnotf {
            get {
                return ResourceManager.GetString("Couldnotf", resourceCulture);
            }
        }

        public static string CoverageT {
            get {
                return ResourceManager.GetString("CoverageT", resourceCulture);
            }
        }

        public static string CreateApp {
            get {
                return ResourceManager.GetString("CreateApp", resourceCulture);
            }
        }

        public static string Createdap {
            get {
                return ResourceManager.GetString("Createdap", resourceCulture);
            }
        }

        public static string Createdap2 {
            get {
                return ResourceManager.GetString("Createdap2", resourceCulture);
            }
        }

        public static string Createdap3 {
            get {
                return ResourceManager.GetString("Createdap3", resourceCulture);
            }
        }

        public static string CreatedBy {
            get {
                return ResourceManager.GetString("CreatedBy", resourceCulture);
            }
        }

        public static string CreateEmp {
            get {
                return ResourceManager.GetString("CreateEmp", resourceCulture);
            }
        }

        public static string CreateNew {
            get {
                return ResourceManager.GetString("CreateNew", resourceCulture);
            }
        }

        public static string CreatePat {
            get {
                return ResourceManager.GetString("CreatePat", resourceCulture);
            }
        }

        public static string CreatePin {
            get {
                return ResourceManager.GetString("CreatePin", resourceCulture);
            }
        }

        public static string CriticalF {
            get {
                return ResourceManager.GetString("CriticalF", resourceCulture);
            }
        }

        public static string CriticalF2 {
            get {
                return ResourceManager.GetString("CriticalF2", resourceCulture);
            }
        }

        public static string CSV {
            get {
                return ResourceManager.GetString("CSV", resourceCulture);
            }
        }

        public static string CTDental {
            get {
                return ResourceManager.GetString("CTDental", resourceCulture);
            }
        }

        public static string Current {
            get {
                return ResourceManager.GetString("Current", resourceCulture);
            }
        }

        public static string Currently {
            get {
                return ResourceManager.GetString("Currently", resourceCulture);
            }
        }

        public static string Currently2 {
            get {
                return ResourceManager.GetString("Currently2", resourceCulture);
            }
        }

        public static string CurrentOr {
            get {
                return ResourceManager.GetString("CurrentOr", resourceCulture);
            }
        }

        public static string CurrentPa {
            get {
                return ResourceManager.GetString("CurrentPa", resourceCulture);
            }
        }

        public static string CurrentWi {
            get {
                return ResourceManager.GetString("CurrentWi", resourceCulture);
            }
        }

        public static string Currentwo {
            get {
                return ResourceManager.GetString("Currentwo", resourceCulture);
            }
        }

        public static string CVI42User {
            get {
                return ResourceManager.GetString("CVI42User", resourceCulture);
            }
        }

        public static string DarkMode {
            get {
                return ResourceManager.GetString("DarkMode", resourceCulture);
            }
        }

        public static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
            }
        }

        public static string Datatypee {
            get {
                return ResourceManager.GetString("Datatypee", resourceCulture);
            }
        }

        public static string DateCreat {
            get {
                return ResourceManager.GetString("DateCreat", resourceCulture);
            }
        }

        public static string DateFilte {
            get {
                return ResourceManager.GetString("DateFilte", resourceCulture);
            }
        }

        public static string DateModif {
            get {
                return ResourceManager.GetString("DateModif", resourceCulture);
            }
        }

        public static string dateofapp {
            get {
                return ResourceManager.GetString("dateofapp", resourceCulture);
            }
        }

        public static string DateofRef {
            get {
                return ResourceManager.GetString("DateofRef", resourceCulture);
            }
        }

        public static string DateRefer {
            get {
                return ResourceManager.GetString("DateRefer", resourceCulture);
            }
        }

        public static string DateTime {
            get {
                return ResourceManager.GetString("DateTime", resourceCulture);
            }
        }

        public static string Daysbefor {
            get {
                return ResourceManager.GetString("Daysbefor", resourceCulture);
            }
        }

        public static string Daysbefor2 {
            get {
                return ResourceManager.GetString("Daysbefor2", resourceCulture);
            }
        }

        public static string Daysstudy {
            get {
                return ResourceManager.GetString("Daysstudy", resourceCulture);
            }
        }

        public static string DefaultMF {
            get {
                return ResourceManager.GetString("DefaultMF", resourceCulture);
            }
        }

        public static string DefaultRe {
            get {
                return ResourceManager.GetString("DefaultRe", resourceCulture);
            }
        }

        public static string DefaultSo {
            get {
                return ResourceManager.GetString("DefaultSo", resourceCulture);
            }
        }

        public static string DefaultTe {
            get {
                return ResourceManager.GetString("DefaultTe", resourceCulture);
            }
        }

        public static string DefaultVi {
            get {
                return ResourceManager.GetString("DefaultVi", resourceCulture);
            }
        }

        public static string DefaultVi2 {
            get {
                return ResourceManager.GetString("DefaultVi2", resourceCulture);
            }
        }

        public static string DeleteAcc {
            get {
                return ResourceManager.GetString("DeleteAcc", resourceCulture);
            }
        }

        public static string DeleteAns {
            get {
                return ResourceManager.GetString("DeleteAns", resourceCulture);
            }
        }

        public static string Deletedra {
            get {
                return ResourceManager.GetString("Deletedra", resourceCulture);
            }
        }

        public static string DeleteExa {
            get {
                return ResourceManager.GetString("DeleteExa", resourceCulture);
            }
        }

        public static string DeleteFol {
            get {
                return ResourceManager.GetString("DeleteFol", resourceCulture);
            }
        }

        public static string DeleteGro {
            get {
                return ResourceManager.GetString("DeleteGro", resourceCulture);
            }
        }

        public static string DeleteinG {
            get {
                return ResourceManager.GetString("DeleteinG", resourceCulture);
            }
        }

        public static string DeleteIte {
            get {
                return ResourceManager.GetString("DeleteIte", resourceCulture);
            }
        }

        public static string DeleteMac {
            get {
                return ResourceManager.GetString("DeleteMac", resourceCulture);
            }
        }

        public static string DeleteOrg {
            get {
                return ResourceManager.GetString("DeleteOrg", resourceCulture);
            }
        }

        public static string DeletePee {
            get {
                return ResourceManager.GetString("DeletePee", resourceCulture);
            }
        }

        public static string DeleteRul {
            get {
                return ResourceManager.GetString("DeleteRul", resourceCulture);
            }
        }

        public static string Denied {
            get {
                return ResourceManager.GetString("Denied", resourceCulture);
            }
        }

        public static string DentalCur {
            get {
                return ResourceManager.GetString("DentalCur", resourceCulture);
            }
        }

        public static string DentalNer {
            get {
                return ResourceManager.GetString("DentalNer", resourceCulture);
            }
        }

        public static string Depth {
            get {
                return ResourceManager.GetString("Depth", resourceCulture);
            }
        }

        public static string DestroyHe {
            get {
                return ResourceManager.GetString("DestroyHe", resourceCulture);
            }
        }

        public static string Detailsas {
            get {
                return ResourceManager.GetString("Detailsas", resourceCulture);
            }
        }

        public static string Detailsno {
            get {
                return ResourceManager.GetString("Detailsno", resourceCulture);
            }
        }

        public static string Dicomized {
            get {
                return ResourceManager.GetString("Dicomized", resourceCulture);
            }
        }

        public static string Dictation {
            get {
                return ResourceManager.GetString("Dictation", resourceCulture);
            }
        }

        public static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }

        public static string DisableDe {
            get {
                return ResourceManager.GetString("DisableDe", resourceCulture);
            }
        }

        public static string DisableKi {
            get {
                return ResourceManager.GetString("DisableKi", resourceCulture);
            }
        }

        public static string DisableSt {
            get {
                return ResourceManager.GetString("DisableSt", resourceCulture);
            }
        }

        public static string Disagree {
            get {
                return ResourceManager.GetString("Disagree", resourceCulture);
            }
        }

        public static string Disapprov {
            get {
                return ResourceManager.GetString("Disapprov", resourceCulture);
            }
        }

        public static string Discharge {
            get {
                return ResourceManager.GetString("Discharge", resourceCulture);
            }
        }

        public static string DiseaseCo {
            get {
                return ResourceManager.GetString("DiseaseCo", resourceCulture);
            }
        }

        public static string Displayal {
            get {
                return ResourceManager.GetString("Displayal", resourceCulture);
            }
        }

        public static string DisplayOr {
            get {
                return ResourceManager.GetString("DisplayOr", resourceCulture);
            }
        }

        public static string Divorced {
            get {
                return ResourceManager.GetString("Divorced", resourceCulture);
            }
        }

        public static string Doctor {
            get {
                return ResourceManager.GetString("Doctor", resourceCulture);
            }
        }

        public static string Documentm {
            get {
                return ResourceManager.GetString("Documentm", resourceCulture);
            }
        }

        public static string DocumentS {
            get {
                return ResourceManager.GetString("DocumentS", resourceCulture);
            }
        }

        public static string DocumentT {
            get {
                return ResourceManager.GetString("DocumentT", resourceCulture);
            }
        }

        public static string DocumentT2 {
            get {
                return ResourceManager.GetString("DocumentT2", resourceCulture);
            }
        }

        public static string Documentw {
            get {
                return ResourceManager.GetString("Documentw", resourceCulture);
            }
        }

        public static string Documentw2 {
            get {
                return ResourceManager.GetString("Documentw2", resourceCulture);
            }
        }

        public static string doesnotma {
            get {
                return ResourceManager.GetString("doesnotma", resourceCulture);
            }
        }

        public static string DontSave {
            get {
                return ResourceManager.GetString("DontSave", resourceCulture);
            }
        }

        public static string Dosage {
            get {
                return ResourceManager.GetString("Dosage", resourceCulture);
            }
        }

        public static string Dose {
            get {
                return ResourceManager.GetString("Dose", resourceCulture);
            }
        }

        public static string DoseAdmin {
            get {
                return ResourceManager.GetString("DoseAdmin", resourceCulture);
            }
        }

        public static string DosePresc {
            get {
                return ResourceManager.GetString("DosePresc", resourceCulture);
            }
        }

        public static string DoubleLin {
            get {
                return ResourceManager.GetString("DoubleLin", resourceCulture);
            }
        }

        public static string Downloadj {
            get {
                return ResourceManager.GetString("Downloadj", resourceCulture);
            }
        }

        public static string Doyouwant {
            get {
                return ResourceManager.GetString("Doyouwant", resourceCulture);
            }
        }

        public static string Doyouwish {
            get {
                return ResourceManager.GetString("Doyouwish", resourceCulture);
            }
        }

        public static string Draft {
            get {
                return ResourceManager.GetString("Draft", resourceCulture);
            }
        }

        public static string Draganddr {
            get {
                return ResourceManager.GetString("Draganddr", resourceCulture);
            }
        }

        public static string Draganddr2 {
            get {
                return ResourceManager.GetString("Draganddr2", resourceCulture);
            }
        }

        public static string Draganddr3 {
            get {
                return ResourceManager.GetString("Draganddr3", resourceCulture);
            }
        }

        public static string Dragtheto {
            get {
                return ResourceManager.GetString("Dragtheto", resourceCulture);
            }
        }

        public static string Dropfilet {
            get {
                return ResourceManager.GetString("Dropfilet", resourceCulture);
            }
        }

        public static string Duplicate {
            get {
                return ResourceManager.GetString("Duplicate", resourceCulture);
            }
        }

        public static string Duration {
            get {
                return ResourceManager.GetString("Duration", resourceCulture);
            }
        }

        public static string DurationM {
            get {
                return ResourceManager.GetString("DurationM", resourceCulture);
            }
        }

        public static string Eachexamm {
            get {
                return ResourceManager.GetString("Eachexamm", resourceCulture);
            }
        }

        public static string EditCurre {
            get {
                return ResourceManager.GetString("EditCurre", resourceCulture);
            }
        }

        public static string EditHarmo {
            get {
                return ResourceManager.GetString("EditHarmo", resourceCulture);
            }
        }

        public static string Editingwo {
            get {
                return ResourceManager.GetString("Editingwo", resourceCulture);
            }
        }

        public static string Editornot {
            get {
                return ResourceManager.GetString("Editornot", resourceCulture);
            }
        }

        public static string Editpatie {
            get {
                return ResourceManager.GetString("Editpatie", resourceCulture);
            }
        }

        public static string EditPermi {
            get {
                return ResourceManager.GetString("EditPermi", resourceCulture);
            }
        }

        public static string EditScan {
            get {
                return ResourceManager.GetString("EditScan", resourceCulture);
            }
        }

        public static string Effective {
            get {
                return ResourceManager.GetString("Effective", resourceCulture);
            }
        }

        public static string eGFRDate {
            get {
                return ResourceManager.GetString("eGFRDate", resourceCulture);
            }
        }

        public static string eGFRValue {
            get {
                return ResourceManager.GetString("eGFRValue", resourceCulture);
            }
        }

        public static string Eitheryou {
            get {
                return ResourceManager.GetString("Eitheryou", resourceCulture);
            }
        }

        public static string Electroni {
            get {
                return ResourceManager.GetString("Electroni", resourceCulture);
            }
        }

        public static string EmailAddr {
            get {
                return ResourceManager.GetString("EmailAddr", resourceCulture);
            }
        }

        public static string EmailEnab {
            get {
                return ResourceManager.GetString("EmailEnab", resourceCulture);
            }
        }

        public static string EmailFreq {
            get {
                return ResourceManager.GetString("EmailFreq", resourceCulture);
            }
        }

        public static string Embassy {
            get {
                return ResourceManager.GetString("Embassy", resourceCulture);
            }
        }

        public static string EmbeddedD {
            get {
                return ResourceManager.GetString("EmbeddedD", resourceCulture);
            }
        }

        public static string Emergency {
            get {
                return ResourceManager.GetString("Emergency", resourceCulture);
            }
        }

        public static string Emergency2 {
            get {
                return ResourceManager.GetString("Emergency2", resourceCulture);
            }
        }

        public static string Enableacc {
            get {
                return ResourceManager.GetString("Enableacc", resourceCulture);
            }
        }

        public static string Enableadd {
            get {
                return ResourceManager.GetString("Enableadd", resourceCulture);
            }
        }

        public static string EnableAss {
            get {
                return ResourceManager.GetString("EnableAss", resourceCulture);
            }
        }

        public static string EnableAut {
            get {
                return ResourceManager.GetString("EnableAut", resourceCulture);
            }
        }

        public static string EnableBli {
            get {
                return ResourceManager.GetString("EnableBli", resourceCulture);
            }
        }

        public static string Enableboo {
            get {
                return ResourceManager.GetString("Enableboo", resourceCulture);
            }
        }

        public static string EnableCon {
            get {
                return ResourceManager.GetString("EnableCon", resourceCulture);
            }
        }

        public static string EnableCVI {
            get {
                return ResourceManager.GetString("EnableCVI", resourceCulture);
            }
        }

        public static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }

        public static string EnableEle {
            get {
                return ResourceManager.GetString("EnableEle", resourceCulture);
            }
        }

        public static string EnableEma {
            get {
                return ResourceManager.GetString("EnableEma", resourceCulture);
            }
        }

        public static string EnableEnh {
            get {
                return ResourceManager.GetString("EnableEnh", resourceCulture);
            }
        }

        public static string EnableGEA {
            get {
                return ResourceManager.GetString("EnableGEA", resourceCulture);
            }
        }

        public static string EnableGro {
            get {
                return ResourceManager.GetString("EnableGro", resourceCulture);
            }
        }

        public static string EnableHea {
            get {
                return ResourceManager.GetString("EnableHea", resourceCulture);
            }
        }

        public static string EnableInc {
            get {
                return ResourceManager.GetString("EnableInc", resourceCulture);
            }
        }

        public static string EnableKiM {
            get {
                return ResourceManager.GetString("EnableKiM", resourceCulture);
            }
        }

        public static string EnableMFA {
            get {
                return ResourceManager.GetString("EnableMFA", resourceCulture);
            }
        }

        public static string EnablePat {
            get {
                return ResourceManager.GetString("EnablePat", resourceCulture);
            }
        }

        public static string Enableper {
            get {
                return ResourceManager.GetString("Enableper", resourceCulture);
            }
        }

        public static string EnablePer2 {
            get {
                return ResourceManager.GetString("EnablePer2", resourceCulture);
            }
        }

        public static string EnableQue {
            get {
                return ResourceManager.GetString("EnableQue", resourceCulture);
            }
        }

        public static string EnableSea {
            get {
                return ResourceManager.GetString("EnableSea", resourceCulture);
            }
        }

        public static string EnableSer {
            get {
                return ResourceManager.GetString("EnableSer", resourceCulture);
            }
        }

        public static string EnableSto {
            get {
                return ResourceManager.GetString("EnableSto", resourceCulture);
            }
        }

        public static string EnableStu {
            get {
                return ResourceManager.GetString("EnableStu", resourceCulture);
            }
        }

        public static string EnableStu3 {
            get {
                return ResourceManager.GetString("EnableStu3", resourceCulture);
            }
        }

        public static string EnableTer {
            get {
                return ResourceManager.GetString("EnableTer", resourceCulture);
            }
        }

        public static string Enabling {
            get {
                return ResourceManager.GetString("Enabling", resourceCulture);
            }
        }

        public static string Enablingh {
            get {
                return ResourceManager.GetString("Enablingh", resourceCulture);
            }
        }

        public static string EndTime {
            get {
                return ResourceManager.GetString("EndTime", resourceCulture);
            }
        }

        public static string Entities {
            get {
                return ResourceManager.GetString("Entities", resourceCulture);
            }
        }

        public static string Entity {
            get {
                return ResourceManager.GetString("Entity", resourceCulture);
            }
        }

        public static string Errorappl {
            get {
                return ResourceManager.GetString("Errorappl", resourceCulture);
            }
        }

        public static string Errorchec {
            get {
                return ResourceManager.GetString("Errorchec", resourceCulture);
            }
        }

        public static string ErrorChec1 {
            get {
                return ResourceManager.GetString("ErrorChec1", resourceCulture);
            }
        }

        public static string Errorcrea {
            get {
                return ResourceManager.GetString("Errorcrea", resourceCulture);
            }
        }

        public static string Errordele {
            get {
                return ResourceManager.GetString("Errordele", resourceCulture);
            }
        }

        public static string Errorfetc {
            get {
                return ResourceManager.GetString("Errorfetc", resourceCulture);
            }
        }

        public static string Errorfetc2 {
            get {
                return ResourceManager.GetString("Errorfetc2", resourceCulture);
            }
        }

        public static string Errorfetc3 {
            get {
                return ResourceManager.GetString("Errorfetc3", resourceCulture);
            }
        }

        public static string Errorgett {
            get {
                return ResourceManager.GetString("Errorgett", resourceCulture);
            }
        }

        public static string Errorload {
            get {
                return ResourceManager.GetString("Errorload", resourceCulture);
            }
        }

        public static string Errorload2 {
            get {
                return ResourceManager.GetString("Errorload2", resourceCulture);
            }
        }

        public static string Errorload3 {
            get {
                return ResourceManager.GetString("Errorload3", resourceCulture);
            }
        }

        public static string Errorretr {
            get {
                return ResourceManager.GetString("Errorretr", resourceCulture);
            }
        }

        public static string ErrorUnli {
            get {
                return ResourceManager.GetString("ErrorUnli", resourceCulture);
            }
        }

        public static string Errorupda {
            get {
                return ResourceManager.GetString("Errorupda", resourceCulture);
            }
        }

        public static string Errorupda2 {
            get {
                return ResourceManager.GetString("Errorupda2", resourceCulture);
            }
        }

        public static string Evaluated {
            get {
                return ResourceManager.GetString("Evaluated", resourceCulture);
            }
        }

        public static string EventLogs {
            get {
                return ResourceManager.GetString("EventLogs", resourceCulture);
            }
        }

        public static string Everyuser {
            get {
                return ResourceManager.GetString("Everyuser", resourceCulture);
            }
        }

        public static string Exam {
            get {
                return ResourceManager.GetString("Exam", resourceCulture);
            }
        }

        public static string Examinati {
            get {
                return ResourceManager.GetString("Examinati", resourceCulture);
            }
        }

        public static string Examinati2 {
            get {
                return ResourceManager.GetString("Examinati2", resourceCulture);
            }
        }

        public static string Exammodal {
            get {
                return ResourceManager.GetString("Exammodal", resourceCulture);
            }
        }

        public static string Exams {
            get {
                return ResourceManager.GetString("Exams", resourceCulture);
            }
        }

        public static string Exams2 {
            get {
                return ResourceManager.GetString("Exams2", resourceCulture);
            }
        }

        public static string ExcludeAI {
            get {
                return ResourceManager.GetString("ExcludeAI", resourceCulture);
            }
        }

        public static string ExcludesM {
            get {
                return ResourceManager.GetString("ExcludesM", resourceCulture);
            }
        }

        public static string ExistingG {
            get {
                return ResourceManager.GetString("ExistingG", resourceCulture);
            }
        }

        public static string Experimen {
            get {
                return ResourceManager.GetString("Experimen", resourceCulture);
            }
        }

        public static string Expiratio {
            get {
                return ResourceManager.GetString("Expiratio", resourceCulture);
            }
        }

        public static string Expired {
            get {
                return ResourceManager.GetString("Expired", resourceCulture);
            }
        }

        public static string Exportwor {
            get {
                return ResourceManager.GetString("Exportwor", resourceCulture);
            }
        }

        public static string ExternalP {
            get {
                return ResourceManager.GetString("ExternalP", resourceCulture);
            }
        }

        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }

        public static string Failedtoc {
            get {
                return ResourceManager.GetString("Failedtoc", resourceCulture);
            }
        }

        public static string Failedtof {
            get {
                return ResourceManager.GetString("Failedtof", resourceCulture);
            }
        }

        public static string Failedtog {
            get {
                return ResourceManager.GetString("Failedtog", resourceCulture);
            }
        }

        public static string Failedtol {
            get {
                return ResourceManager.GetString("Failedtol", resourceCulture);
            }
        }

        public static string Failedtol2 {
            get {
                return ResourceManager.GetString("Failedtol2", resourceCulture);
            }
        }

        public static string Failedtom {
            get {
                return ResourceManager.GetString("Failedtom", resourceCulture);
            }
        }

        public static string Failedtor {
            get {
                return ResourceManager.GetString("Failedtor", resourceCulture);
            }
        }

        public static string Failedtor2 {
            get {
                return ResourceManager.GetString("Failedtor2", resourceCulture);
            }
        }

        public static string Failedtos {
            get {
                return ResourceManager.GetString("Failedtos", resourceCulture);
            }
        }

        public static string Feedback {
            get {
                return ResourceManager.GetString("Feedback", resourceCulture);
            }
        }

        public static string Fetchingl {
            get {
                return ResourceManager.GetString("Fetchingl", resourceCulture);
            }
        }

        public static string Fieldsmar {
            get {
                return ResourceManager.GetString("Fieldsmar", resourceCulture);
            }
        }

        public static string Filealrea {
            get {
                return ResourceManager.GetString("Filealrea", resourceCulture);
            }
        }

        public static string Filesizet {
            get {
                return ResourceManager.GetString("Filesizet", resourceCulture);
            }
        }

        public static string Filesuplo {
            get {
                return ResourceManager.GetString("Filesuplo", resourceCulture);
            }
        }

        public static string Fillinkno {
            get {
                return ResourceManager.GetString("Fillinkno", resourceCulture);
            }
        }

        public static string FilterbyC {
            get {
                return ResourceManager.GetString("FilterbyC", resourceCulture);
            }
        }

        public static string FinalRepo {
            get {
                return ResourceManager.GetString("FinalRepo", resourceCulture);
            }
        }

        public static string Findpatie {
            get {
                return ResourceManager.GetString("Findpatie", resourceCulture);
            }
        }

        public static string First {
            get {
                return ResourceManager.GetString("First", resourceCulture);
            }
        }

        public static string FolderPer {
            get {
                return ResourceManager.GetString("FolderPer", resourceCulture);
            }
        }

        public static string FOLDERSfo {
            get {
                return ResourceManager.GetString("FOLDERSfo", resourceCulture);
            }
        }

        public static string FootToHea {
            get {
                return ResourceManager.GetString("FootToHea", resourceCulture);
            }
        }

        public static string ForArbitr {
            get {
                return ResourceManager.GetString("ForArbitr", resourceCulture);
            }
        }

        public static string ForceNewU {
            get {
                return ResourceManager.GetString("ForceNewU", resourceCulture);
            }
        }

        public static string Forgotten {
            get {
                return ResourceManager.GetString("Forgotten", resourceCulture);
            }
        }

        public static string Forintern {
            get {
                return ResourceManager.GetString("Forintern", resourceCulture);
            }
        }

        public static string FoundDICO {
            get {
                return ResourceManager.GetString("FoundDICO", resourceCulture);
            }
        }

        public static string FreeHandD {
            get {
                return ResourceManager.GetString("FreeHandD", resourceCulture);
            }
        }

        public static string FrenchRai {
            get {
                return ResourceManager.GetString("FrenchRai", resourceCulture);
            }
        }

        public static string FromName {
            get {
                return ResourceManager.GetString("FromName", resourceCulture);
            }
        }

        public static string Fullnamea {
            get {
                return ResourceManager.GetString("Fullnamea", resourceCulture);
            }
        }

        public static string FullyVisi {
            get {
                return ResourceManager.GetString("FullyVisi", resourceCulture);
            }
        }

        public static string Fusion {
            get {
                return ResourceManager.GetString("Fusion", resourceCulture);
            }
        }

        public static string GeneralNo {
            get {
                return ResourceManager.GetString("GeneralNo", resourceCulture);
            }
        }

        public static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }

        public static string Generatin {
            get {
                return ResourceManager.GetString("Generatin", resourceCulture);
            }
        }

        public static string GetImages {
            get {
                return ResourceManager.GetString("GetImages", resourceCulture);
            }
        }

        public static string GhostRIS {
            get {
                return ResourceManager.GetString("GhostRIS", resourceCulture);
            }
        }

        public static string Granted {
            get {
                return ResourceManager.GetString("Granted", resourceCulture);
            }
        }

        public static string Graph {
            get {
                return ResourceManager.GetString("Graph", resourceCulture);
            }
        }

        public static string Groupalre {
            get {
                return ResourceManager.GetString("Groupalre", resourceCulture);
            }
        }

        public static string GroupNumb {
            get {
                return ResourceManager.GetString("GroupNumb", resourceCulture);
            }
        }

        public static string GROUPSgro {
            get {
                return ResourceManager.GetString("GROUPSgro", resourceCulture);
            }
        }

        public static string Hashtag {
            get {
                return ResourceManager.GetString("Hashtag", resourceCulture);
            }
        }

        public static string HeadToFoo {
            get {
                return ResourceManager.GetString("HeadToFoo", resourceCulture);
            }
        }

        public static string HealthPor {
            get {
                return ResourceManager.GetString("HealthPor", resourceCulture);
            }
        }

        public static string HealthPor2 {
            get {
                return ResourceManager.GetString("HealthPor2", resourceCulture);
            }
        }

        public static string HealthRec {
            get {
                return ResourceManager.GetString("HealthRec", resourceCulture);
            }
        }

        public static string HeartRate {
            get {
                return ResourceManager.GetString("HeartRate", resourceCulture);
            }
        }

        public static string Hidden {
            get {
                return ResourceManager.GetString("Hidden", resourceCulture);
            }
        }

        public static string HiddenByD {
            get {
                return ResourceManager.GetString("HiddenByD", resourceCulture);
            }
        }

        public static string Hide {
            get {
                return ResourceManager.GetString("Hide", resourceCulture);
            }
        }

        public static string HideDenta {
            get {
                return ResourceManager.GetString("HideDenta", resourceCulture);
            }
        }

        public static string HideDocum {
            get {
                return ResourceManager.GetString("HideDocum", resourceCulture);
            }
        }
    }
}
