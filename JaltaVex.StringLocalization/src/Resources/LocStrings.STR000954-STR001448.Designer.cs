namespace JaltaVex.StringLocalization.Resources {
    public partial class LocStrings {
        
        public static string STR000954 {
            get {
                return ResourceManager.GetString("STR000954", resourceCulture);
            }
        }
        
        public static string STR000955 {
            get {
                return ResourceManager.GetString("STR000955", resourceCulture);
            }
        }
        
        public static string STR001237 {
            get {
                return ResourceManager.GetString("STR001237", resourceCulture);
            }
        }
        
        public static string STR001239 {
            get {
                return ResourceManager.GetString("STR001239", resourceCulture);
            }
        }
        
        public static string STR001241 {
            get {
                return ResourceManager.GetString("STR001241", resourceCulture);
            }
        }
        
        public static string STR001242 {
            get {
                return ResourceManager.GetString("STR001242", resourceCulture);
            }
        }
        
        public static string STR001243 {
            get {
                return ResourceManager.GetString("STR001243", resourceCulture);
            }
        }
        
        public static string STR001247 {
            get {
                return ResourceManager.GetString("STR001247", resourceCulture);
            }
        }
        
        public static string STR001248 {
            get {
                return ResourceManager.GetString("STR001248", resourceCulture);
            }
        }
        
        public static string STR001249 {
            get {
                return ResourceManager.GetString("STR001249", resourceCulture);
            }
        }
        
        public static string STR001250 {
            get {
                return ResourceManager.GetString("STR001250", resourceCulture);
            }
        }
        
        public static string STR001251 {
            get {
                return ResourceManager.GetString("STR001251", resourceCulture);
            }
        }
        
        public static string STR001252 {
            get {
                return ResourceManager.GetString("STR001252", resourceCulture);
            }
        }
        
        public static string STR001253 {
            get {
                return ResourceManager.GetString("STR001253", resourceCulture);
            }
        }
        
        public static string STR001254 {
            get {
                return ResourceManager.GetString("STR001254", resourceCulture);
            }
        }
        
        public static string STR001255 {
            get {
                return ResourceManager.GetString("STR001255", resourceCulture);
            }
        }
        
        public static string STR001256 {
            get {
                return ResourceManager.GetString("STR001256", resourceCulture);
            }
        }
        
        public static string STR001257 {
            get {
                return ResourceManager.GetString("STR001257", resourceCulture);
            }
        }
        
        public static string STR001258 {
            get {
                return ResourceManager.GetString("STR001258", resourceCulture);
            }
        }
        
        public static string STR001259 {
            get {
                return ResourceManager.GetString("STR001259", resourceCulture);
            }
        }
        
        public static string STR001261 {
            get {
                return ResourceManager.GetString("STR001261", resourceCulture);
            }
        }
        
        public static string STR001262 {
            get {
                return ResourceManager.GetString("STR001262", resourceCulture);
            }
        }
        
        public static string STR001263 {
            get {
                return ResourceManager.GetString("STR001263", resourceCulture);
            }
        }
        
        public static string STR001264 {
            get {
                return ResourceManager.GetString("STR001264", resourceCulture);
            }
        }
        
        public static string STR001269 {
            get {
                return ResourceManager.GetString("STR001269", resourceCulture);
            }
        }
        
        public static string STR001271 {
            get {
                return ResourceManager.GetString("STR001271", resourceCulture);
            }
        }
        
        public static string STR001284 {
            get {
                return ResourceManager.GetString("STR001284", resourceCulture);
            }
        }
        
        public static string STR001285 {
            get {
                return ResourceManager.GetString("STR001285", resourceCulture);
            }
        }
        
        public static string STR001287 {
            get {
                return ResourceManager.GetString("STR001287", resourceCulture);
            }
        }
        
        public static string STR001288 {
            get {
                return ResourceManager.GetString("STR001288", resourceCulture);
            }
        }
        
        public static string STR001289 {
            get {
                return ResourceManager.GetString("STR001289", resourceCulture);
            }
        }
        
        public static string STR001290 {
            get {
                return ResourceManager.GetString("STR001290", resourceCulture);
            }
        }
        
        public static string STR001296 {
            get {
                return ResourceManager.GetString("STR001296", resourceCulture);
            }
        }
        
        public static string STR001297 {
            get {
                return ResourceManager.GetString("STR001297", resourceCulture);
            }
        }
        
        public static string STR001298 {
            get {
                return ResourceManager.GetString("STR001298", resourceCulture);
            }
        }
        
        public static string STR001300 {
            get {
                return ResourceManager.GetString("STR001300", resourceCulture);
            }
        }
        
        public static string STR001301 {
            get {
                return ResourceManager.GetString("STR001301", resourceCulture);
            }
        }
        
        public static string STR001302 {
            get {
                return ResourceManager.GetString("STR001302", resourceCulture);
            }
        }
        
        public static string STR001303 {
            get {
                return ResourceManager.GetString("STR001303", resourceCulture);
            }
        }
        
        public static string STR001304 {
            get {
                return ResourceManager.GetString("STR001304", resourceCulture);
            }
        }
        
        public static string STR001305 {
            get {
                return ResourceManager.GetString("STR001305", resourceCulture);
            }
        }
        
        public static string STR001306 {
            get {
                return ResourceManager.GetString("STR001306", resourceCulture);
            }
        }
        
        public static string STR001309 {
            get {
                return ResourceManager.GetString("STR001309", resourceCulture);
            }
        }
        
        public static string STR001310 {
            get {
                return ResourceManager.GetString("STR001310", resourceCulture);
            }
        }
        
        public static string STR001312 {
            get {
                return ResourceManager.GetString("STR001312", resourceCulture);
            }
        }
        
        public static string STR001313 {
            get {
                return ResourceManager.GetString("STR001313", resourceCulture);
            }
        }
        
        public static string STR001314 {
            get {
                return ResourceManager.GetString("STR001314", resourceCulture);
            }
        }
        
        public static string STR001315 {
            get {
                return ResourceManager.GetString("STR001315", resourceCulture);
            }
        }
        
        public static string STR001316 {
            get {
                return ResourceManager.GetString("STR001316", resourceCulture);
            }
        }
        
        public static string STR001317 {
            get {
                return ResourceManager.GetString("STR001317", resourceCulture);
            }
        }
        
        public static string STR001318 {
            get {
                return ResourceManager.GetString("STR001318", resourceCulture);
            }
        }
        
        public static string STR001319 {
            get {
                return ResourceManager.GetString("STR001319", resourceCulture);
            }
        }
        
        public static string STR001320 {
            get {
                return ResourceManager.GetString("STR001320", resourceCulture);
            }
        }
        
        public static string STR001321 {
            get {
                return ResourceManager.GetString("STR001321", resourceCulture);
            }
        }
        
        public static string STR001322 {
            get {
                return ResourceManager.GetString("STR001322", resourceCulture);
            }
        }
        
        public static string STR001323 {
            get {
                return ResourceManager.GetString("STR001323", resourceCulture);
            }
        }
        
        public static string STR001324 {
            get {
                return ResourceManager.GetString("STR001324", resourceCulture);
            }
        }
        
        public static string STR001325 {
            get {
                return ResourceManager.GetString("STR001325", resourceCulture);
            }
        }
        
        public static string STR001326 {
            get {
                return ResourceManager.GetString("STR001326", resourceCulture);
            }
        }
        
        public static string STR001327 {
            get {
                return ResourceManager.GetString("STR001327", resourceCulture);
            }
        }
        
        public static string STR001328 {
            get {
                return ResourceManager.GetString("STR001328", resourceCulture);
            }
        }
        
        public static string STR001329 {
            get {
                return ResourceManager.GetString("STR001329", resourceCulture);
            }
        }
        
        public static string STR001330 {
            get {
                return ResourceManager.GetString("STR001330", resourceCulture);
            }
        }
        
        public static string STR001331 {
            get {
                return ResourceManager.GetString("STR001331", resourceCulture);
            }
        }
        
        public static string STR001332 {
            get {
                return ResourceManager.GetString("STR001332", resourceCulture);
            }
        }
        
        public static string STR001333 {
            get {
                return ResourceManager.GetString("STR001333", resourceCulture);
            }
        }
        
        public static string STR001334 {
            get {
                return ResourceManager.GetString("STR001334", resourceCulture);
            }
        }
        
        public static string STR001335 {
            get {
                return ResourceManager.GetString("STR001335", resourceCulture);
            }
        }
        
        public static string STR001336 {
            get {
                return ResourceManager.GetString("STR001336", resourceCulture);
            }
        }
        
        public static string STR001337 {
            get {
                return ResourceManager.GetString("STR001337", resourceCulture);
            }
        }
        
        public static string STR001338 {
            get {
                return ResourceManager.GetString("STR001338", resourceCulture);
            }
        }
        
        public static string STR001339 {
            get {
                return ResourceManager.GetString("STR001339", resourceCulture);
            }
        }
        
        public static string STR001340 {
            get {
                return ResourceManager.GetString("STR001340", resourceCulture);
            }
        }
        
        public static string STR001341 {
            get {
                return ResourceManager.GetString("STR001341", resourceCulture);
            }
        }
        
        public static string STR001342 {
            get {
                return ResourceManager.GetString("STR001342", resourceCulture);
            }
        }
        
        public static string STR001343 {
            get {
                return ResourceManager.GetString("STR001343", resourceCulture);
            }
        }
        
        public static string STR001344 {
            get {
                return ResourceManager.GetString("STR001344", resourceCulture);
            }
        }
        
        public static string STR001345 {
            get {
                return ResourceManager.GetString("STR001345", resourceCulture);
            }
        }
        
        public static string STR001346 {
            get {
                return ResourceManager.GetString("STR001346", resourceCulture);
            }
        }
        
        public static string STR001347 {
            get {
                return ResourceManager.GetString("STR001347", resourceCulture);
            }
        }
        
        public static string STR001348 {
            get {
                return ResourceManager.GetString("STR001348", resourceCulture);
            }
        }
        
        public static string STR001349 {
            get {
                return ResourceManager.GetString("STR001349", resourceCulture);
            }
        }
        
        public static string STR001350 {
            get {
                return ResourceManager.GetString("STR001350", resourceCulture);
            }
        }
        
        public static string STR001352 {
            get {
                return ResourceManager.GetString("STR001352", resourceCulture);
            }
        }
        
        public static string STR001354 {
            get {
                return ResourceManager.GetString("STR001354", resourceCulture);
            }
        }
        
        public static string STR001355 {
            get {
                return ResourceManager.GetString("STR001355", resourceCulture);
            }
        }
        
        public static string STR001356 {
            get {
                return ResourceManager.GetString("STR001356", resourceCulture);
            }
        }
        
        public static string STR001357 {
            get {
                return ResourceManager.GetString("STR001357", resourceCulture);
            }
        }
        
        public static string STR001361 {
            get {
                return ResourceManager.GetString("STR001361", resourceCulture);
            }
        }
        
        public static string STR001362 {
            get {
                return ResourceManager.GetString("STR001362", resourceCulture);
            }
        }
        
        public static string STR001363 {
            get {
                return ResourceManager.GetString("STR001363", resourceCulture);
            }
        }
        
        public static string STR001364 {
            get {
                return ResourceManager.GetString("STR001364", resourceCulture);
            }
        }
        
        public static string STR001365 {
            get {
                return ResourceManager.GetString("STR001365", resourceCulture);
            }
        }
        
        public static string STR001366 {
            get {
                return ResourceManager.GetString("STR001366", resourceCulture);
            }
        }
        
        public static string STR001367 {
            get {
                return ResourceManager.GetString("STR001367", resourceCulture);
            }
        }
        
        public static string STR001368 {
            get {
                return ResourceManager.GetString("STR001368", resourceCulture);
            }
        }
        
        public static string STR001369 {
            get {
                return ResourceManager.GetString("STR001369", resourceCulture);
            }
        }
        
        public static string STR001370 {
            get {
                return ResourceManager.GetString("STR001370", resourceCulture);
            }
        }
        
        public static string STR001371 {
            get {
                return ResourceManager.GetString("STR001371", resourceCulture);
            }
        }
        
        public static string STR001372 {
            get {
                return ResourceManager.GetString("STR001372", resourceCulture);
            }
        }
        
        public static string STR001373 {
            get {
                return ResourceManager.GetString("STR001373", resourceCulture);
            }
        }
        
        public static string STR001374 {
            get {
                return ResourceManager.GetString("STR001374", resourceCulture);
            }
        }
        
        public static string STR001375 {
            get {
                return ResourceManager.GetString("STR001375", resourceCulture);
            }
        }
        
        public static string STR001376 {
            get {
                return ResourceManager.GetString("STR001376", resourceCulture);
            }
        }
        
        public static string STR001377 {
            get {
                return ResourceManager.GetString("STR001377", resourceCulture);
            }
        }
        
        public static string STR001378 {
            get {
                return ResourceManager.GetString("STR001378", resourceCulture);
            }
        }
        
        public static string STR001379 {
            get {
                return ResourceManager.GetString("STR001379", resourceCulture);
            }
        }
        
        public static string STR001380 {
            get {
                return ResourceManager.GetString("STR001380", resourceCulture);
            }
        }
        
        public static string STR001381 {
            get {
                return ResourceManager.GetString("STR001381", resourceCulture);
            }
        }
        
        public static string STR001382 {
            get {
                return ResourceManager.GetString("STR001382", resourceCulture);
            }
        }
        
        public static string STR001383 {
            get {
                return ResourceManager.GetString("STR001383", resourceCulture);
            }
        }
        
        public static string STR001384 {
            get {
                return ResourceManager.GetString("STR001384", resourceCulture);
            }
        }
        
        public static string STR001385 {
            get {
                return ResourceManager.GetString("STR001385", resourceCulture);
            }
        }
        
        public static string STR001386 {
            get {
                return ResourceManager.GetString("STR001386", resourceCulture);
            }
        }
        
        public static string STR001387 {
            get {
                return ResourceManager.GetString("STR001387", resourceCulture);
            }
        }
        
        public static string STR001388 {
            get {
                return ResourceManager.GetString("STR001388", resourceCulture);
            }
        }
        
        public static string STR001389 {
            get {
                return ResourceManager.GetString("STR001389", resourceCulture);
            }
        }
        
        public static string STR001390 {
            get {
                return ResourceManager.GetString("STR001390", resourceCulture);
            }
        }
        
        public static string STR001391 {
            get {
                return ResourceManager.GetString("STR001391", resourceCulture);
            }
        }
        
        public static string STR001392 {
            get {
                return ResourceManager.GetString("STR001392", resourceCulture);
            }
        }
        
        public static string STR001393 {
            get {
                return ResourceManager.GetString("STR001393", resourceCulture);
            }
        }
        
        public static string STR001394 {
            get {
                return ResourceManager.GetString("STR001394", resourceCulture);
            }
        }
        
        public static string STR001395 {
            get {
                return ResourceManager.GetString("STR001395", resourceCulture);
            }
        }
        
        public static string STR001396 {
            get {
                return ResourceManager.GetString("STR001396", resourceCulture);
            }
        }
        
        public static string STR001397 {
            get {
                return ResourceManager.GetString("STR001397", resourceCulture);
            }
        }
        
        public static string STR001398 {
            get {
                return ResourceManager.GetString("STR001398", resourceCulture);
            }
        }
        
        public static string STR001399 {
            get {
                return ResourceManager.GetString("STR001399", resourceCulture);
            }
        }
        
        public static string STR001400 {
            get {
                return ResourceManager.GetString("STR001400", resourceCulture);
            }
        }
        
        public static string STR001401 {
            get {
                return ResourceManager.GetString("STR001401", resourceCulture);
            }
        }
        
        public static string STR001402 {
            get {
                return ResourceManager.GetString("STR001402", resourceCulture);
            }
        }
        
        public static string STR001403 {
            get {
                return ResourceManager.GetString("STR001403", resourceCulture);
            }
        }
        
        public static string STR001404 {
            get {
                return ResourceManager.GetString("STR001404", resourceCulture);
            }
        }
        
        public static string STR001405 {
            get {
                return ResourceManager.GetString("STR001405", resourceCulture);
            }
        }
        
        public static string STR001406 {
            get {
                return ResourceManager.GetString("STR001406", resourceCulture);
            }
        }
        
        public static string STR001407 {
            get {
                return ResourceManager.GetString("STR001407", resourceCulture);
            }
        }
        
        public static string STR001408 {
            get {
                return ResourceManager.GetString("STR001408", resourceCulture);
            }
        }
        
        public static string STR001409 {
            get {
                return ResourceManager.GetString("STR001409", resourceCulture);
            }
        }
        
        public static string STR001410 {
            get {
                return ResourceManager.GetString("STR001410", resourceCulture);
            }
        }
        
        public static string STR001411 {
            get {
                return ResourceManager.GetString("STR001411", resourceCulture);
            }
        }
        
        public static string STR001412 {
            get {
                return ResourceManager.GetString("STR001412", resourceCulture);
            }
        }
        
        public static string STR001413 {
            get {
                return ResourceManager.GetString("STR001413", resourceCulture);
            }
        }
        
        public static string STR001414 {
            get {
                return ResourceManager.GetString("STR001414", resourceCulture);
            }
        }
        
        public static string STR001415 {
            get {
                return ResourceManager.GetString("STR001415", resourceCulture);
            }
        }
        
        public static string STR001416 {
            get {
                return ResourceManager.GetString("STR001416", resourceCulture);
            }
        }
        
        public static string STR001417 {
            get {
                return ResourceManager.GetString("STR001417", resourceCulture);
            }
        }
        
        public static string STR001418 {
            get {
                return ResourceManager.GetString("STR001418", resourceCulture);
            }
        }
        
        public static string STR001419 {
            get {
                return ResourceManager.GetString("STR001419", resourceCulture);
            }
        }
        
        public static string STR001420 {
            get {
                return ResourceManager.GetString("STR001420", resourceCulture);
            }
        }
        
        public static string STR001421 {
            get {
                return ResourceManager.GetString("STR001421", resourceCulture);
            }
        }
        
        public static string STR001422 {
            get {
                return ResourceManager.GetString("STR001422", resourceCulture);
            }
        }
        
        public static string STR001423 {
            get {
                return ResourceManager.GetString("STR001423", resourceCulture);
            }
        }
        
        public static string STR001424 {
            get {
                return ResourceManager.GetString("STR001424", resourceCulture);
            }
        }
        
        public static string STR001425 {
            get {
                return ResourceManager.GetString("STR001425", resourceCulture);
            }
        }
        
        public static string STR001426 {
            get {
                return ResourceManager.GetString("STR001426", resourceCulture);
            }
        }
        
        public static string STR001427 {
            get {
                return ResourceManager.GetString("STR001427", resourceCulture);
            }
        }
        
        public static string STR001428 {
            get {
                return ResourceManager.GetString("STR001428", resourceCulture);
            }
        }
        
        public static string STR001429 {
            get {
                return ResourceManager.GetString("STR001429", resourceCulture);
            }
        }
        
        public static string STR001430 {
            get {
                return ResourceManager.GetString("STR001430", resourceCulture);
            }
        }
        
        public static string STR001431 {
            get {
                return ResourceManager.GetString("STR001431", resourceCulture);
            }
        }
        
        public static string STR001432 {
            get {
                return ResourceManager.GetString("STR001432", resourceCulture);
            }
        }
        
        public static string STR001433 {
            get {
                return ResourceManager.GetString("STR001433", resourceCulture);
            }
        }
        
        public static string STR001434 {
            get {
                return ResourceManager.GetString("STR001434", resourceCulture);
            }
        }
        
        public static string STR001435 {
            get {
                return ResourceManager.GetString("STR001435", resourceCulture);
            }
        }
        
        public static string STR001436 {
            get {
                return ResourceManager.GetString("STR001436", resourceCulture);
            }
        }
        
        public static string STR001437 {
            get {
                return ResourceManager.GetString("STR001437", resourceCulture);
            }
        }
        
        public static string STR001438 {
            get {
                return ResourceManager.GetString("STR001438", resourceCulture);
            }
        }
        
        public static string STR001439 {
            get {
                return ResourceManager.GetString("STR001439", resourceCulture);
            }
        }
        
        public static string STR001440 {
            get {
                return ResourceManager.GetString("STR001440", resourceCulture);
            }
        }
        
        public static string STR001441 {
            get {
                return ResourceManager.GetString("STR001441", resourceCulture);
            }
        }
        
        public static string STR001442 {
            get {
                return ResourceManager.GetString("STR001442", resourceCulture);
            }
        }
        
        public static string STR001443 {
            get {
                return ResourceManager.GetString("STR001443", resourceCulture);
            }
        }
        
        public static string STR001444 {
            get {
                return ResourceManager.GetString("STR001444", resourceCulture);
            }
        }
        
        public static string STR001445 {
            get {
                return ResourceManager.GetString("STR001445", resourceCulture);
            }
        }
        
        public static string STR001446 {
            get {
                return ResourceManager.GetString("STR001446", resourceCulture);
            }
        }
        
        public static string STR001447 {
            get {
                return ResourceManager.GetString("STR001447", resourceCulture);
            }
        }
        
        public static string STR001448 {
            get {
                return ResourceManager.GetString("STR001448", resourceCulture);
            }
        }
    }
}
