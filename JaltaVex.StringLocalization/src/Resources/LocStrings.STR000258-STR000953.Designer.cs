namespace JaltaVex.StringLocalization.Resources {
    public partial class LocStrings {

        public static string STR000258 {
            get {
                return ResourceManager.GetString("STR000258", resourceCulture);
            }
        }
        
        public static string STR000264 {
            get {
                return ResourceManager.GetString("STR000264", resourceCulture);
            }
        }
        
        public static string STR000265 {
            get {
                return ResourceManager.GetString("STR000265", resourceCulture);
            }
        }
        
        public static string STR000266 {
            get {
                return ResourceManager.GetString("STR000266", resourceCulture);
            }
        }
        
        public static string STR000269 {
            get {
                return ResourceManager.GetString("STR000269", resourceCulture);
            }
        }
        
        public static string STR000270 {
            get {
                return ResourceManager.GetString("STR000270", resourceCulture);
            }
        }
        
        public static string STR000272 {
            get {
                return ResourceManager.GetString("STR000272", resourceCulture);
            }
        }
        
        public static string STR000273 {
            get {
                return ResourceManager.GetString("STR000273", resourceCulture);
            }
        }
        
        public static string STR000279 {
            get {
                return ResourceManager.GetString("STR000279", resourceCulture);
            }
        }
        
        public static string STR000282 {
            get {
                return ResourceManager.GetString("STR000282", resourceCulture);
            }
        }
        
        public static string STR000284 {
            get {
                return ResourceManager.GetString("STR000284", resourceCulture);
            }
        }
        
        public static string STR000285 {
            get {
                return ResourceManager.GetString("STR000285", resourceCulture);
            }
        }
        
        public static string STR000286 {
            get {
                return ResourceManager.GetString("STR000286", resourceCulture);
            }
        }
        
        public static string STR000287 {
            get {
                return ResourceManager.GetString("STR000287", resourceCulture);
            }
        }
        
        public static string STR000288 {
            get {
                return ResourceManager.GetString("STR000288", resourceCulture);
            }
        }
        
        public static string STR000289 {
            get {
                return ResourceManager.GetString("STR000289", resourceCulture);
            }
        }
        
        public static string STR000290 {
            get {
                return ResourceManager.GetString("STR000290", resourceCulture);
            }
        }
        
        public static string STR000295 {
            get {
                return ResourceManager.GetString("STR000295", resourceCulture);
            }
        }
        
        public static string STR000313 {
            get {
                return ResourceManager.GetString("STR000313", resourceCulture);
            }
        }
        
        public static string STR000314 {
            get {
                return ResourceManager.GetString("STR000314", resourceCulture);
            }
        }
        
        public static string STR000315 {
            get {
                return ResourceManager.GetString("STR000315", resourceCulture);
            }
        }
        
        public static string STR000316 {
            get {
                return ResourceManager.GetString("STR000316", resourceCulture);
            }
        }
        
        public static string STR000317 {
            get {
                return ResourceManager.GetString("STR000317", resourceCulture);
            }
        }
        
        public static string STR000319 {
            get {
                return ResourceManager.GetString("STR000319", resourceCulture);
            }
        }
        
        public static string STR000320 {
            get {
                return ResourceManager.GetString("STR000320", resourceCulture);
            }
        }
        
        public static string STR000321 {
            get {
                return ResourceManager.GetString("STR000321", resourceCulture);
            }
        }
        
        public static string STR000322 {
            get {
                return ResourceManager.GetString("STR000322", resourceCulture);
            }
        }
        
        public static string STR000326 {
            get {
                return ResourceManager.GetString("STR000326", resourceCulture);
            }
        }
        
        public static string STR000327 {
            get {
                return ResourceManager.GetString("STR000327", resourceCulture);
            }
        }
        
        public static string STR000328 {
            get {
                return ResourceManager.GetString("STR000328", resourceCulture);
            }
        }
        
        public static string STR000329 {
            get {
                return ResourceManager.GetString("STR000329", resourceCulture);
            }
        }
        
        public static string STR000330 {
            get {
                return ResourceManager.GetString("STR000330", resourceCulture);
            }
        }
        
        public static string STR000333 {
            get {
                return ResourceManager.GetString("STR000333", resourceCulture);
            }
        }
        
        public static string STR000338 {
            get {
                return ResourceManager.GetString("STR000338", resourceCulture);
            }
        }
        
        public static string STR000339 {
            get {
                return ResourceManager.GetString("STR000339", resourceCulture);
            }
        }
        
        public static string STR000340 {
            get {
                return ResourceManager.GetString("STR000340", resourceCulture);
            }
        }
        
        public static string STR000341 {
            get {
                return ResourceManager.GetString("STR000341", resourceCulture);
            }
        }
        
        public static string STR000342 {
            get {
                return ResourceManager.GetString("STR000342", resourceCulture);
            }
        }
        
        public static string STR000343 {
            get {
                return ResourceManager.GetString("STR000343", resourceCulture);
            }
        }
        
        public static string STR000344 {
            get {
                return ResourceManager.GetString("STR000344", resourceCulture);
            }
        }
        
        public static string STR000345 {
            get {
                return ResourceManager.GetString("STR000345", resourceCulture);
            }
        }
        
        public static string STR000346 {
            get {
                return ResourceManager.GetString("STR000346", resourceCulture);
            }
        }
        
        public static string STR000347 {
            get {
                return ResourceManager.GetString("STR000347", resourceCulture);
            }
        }
        
        public static string STR000349 {
            get {
                return ResourceManager.GetString("STR000349", resourceCulture);
            }
        }
        
        public static string STR000350 {
            get {
                return ResourceManager.GetString("STR000350", resourceCulture);
            }
        }
        
        public static string STR000352 {
            get {
                return ResourceManager.GetString("STR000352", resourceCulture);
            }
        }
        
        public static string STR000353 {
            get {
                return ResourceManager.GetString("STR000353", resourceCulture);
            }
        }
        
        public static string STR000361 {
            get {
                return ResourceManager.GetString("STR000361", resourceCulture);
            }
        }
        
        public static string STR000362 {
            get {
                return ResourceManager.GetString("STR000362", resourceCulture);
            }
        }
        
        public static string STR000363 {
            get {
                return ResourceManager.GetString("STR000363", resourceCulture);
            }
        }
        
        public static string STR000364 {
            get {
                return ResourceManager.GetString("STR000364", resourceCulture);
            }
        }
        
        public static string STR000365 {
            get {
                return ResourceManager.GetString("STR000365", resourceCulture);
            }
        }
        
        public static string STR000366 {
            get {
                return ResourceManager.GetString("STR000366", resourceCulture);
            }
        }
        
        public static string STR000367 {
            get {
                return ResourceManager.GetString("STR000367", resourceCulture);
            }
        }
        
        public static string STR000368 {
            get {
                return ResourceManager.GetString("STR000368", resourceCulture);
            }
        }
        
        public static string STR000389 {
            get {
                return ResourceManager.GetString("STR000389", resourceCulture);
            }
        }
        
        public static string STR000392 {
            get {
                return ResourceManager.GetString("STR000392", resourceCulture);
            }
        }
        
        public static string STR000394 {
            get {
                return ResourceManager.GetString("STR000394", resourceCulture);
            }
        }
        
        public static string STR000395 {
            get {
                return ResourceManager.GetString("STR000395", resourceCulture);
            }
        }
        
        public static string STR000396 {
            get {
                return ResourceManager.GetString("STR000396", resourceCulture);
            }
        }
        
        public static string STR000398 {
            get {
                return ResourceManager.GetString("STR000398", resourceCulture);
            }
        }
        
        public static string STR000401 {
            get {
                return ResourceManager.GetString("STR000401", resourceCulture);
            }
        }
        
        public static string STR000402 {
            get {
                return ResourceManager.GetString("STR000402", resourceCulture);
            }
        }
        
        public static string STR000403 {
            get {
                return ResourceManager.GetString("STR000403", resourceCulture);
            }
        }
        
        public static string STR000404 {
            get {
                return ResourceManager.GetString("STR000404", resourceCulture);
            }
        }
        
        public static string STR000405 {
            get {
                return ResourceManager.GetString("STR000405", resourceCulture);
            }
        }
        
        public static string STR000406 {
            get {
                return ResourceManager.GetString("STR000406", resourceCulture);
            }
        }
        
        public static string STR000407 {
            get {
                return ResourceManager.GetString("STR000407", resourceCulture);
            }
        }
        
        public static string STR000408 {
            get {
                return ResourceManager.GetString("STR000408", resourceCulture);
            }
        }
        
        public static string STR000409 {
            get {
                return ResourceManager.GetString("STR000409", resourceCulture);
            }
        }
        
        public static string STR000410 {
            get {
                return ResourceManager.GetString("STR000410", resourceCulture);
            }
        }
        
        public static string STR000413 {
            get {
                return ResourceManager.GetString("STR000413", resourceCulture);
            }
        }
        
        public static string STR000414 {
            get {
                return ResourceManager.GetString("STR000414", resourceCulture);
            }
        }
        
        public static string STR000415 {
            get {
                return ResourceManager.GetString("STR000415", resourceCulture);
            }
        }
        
        public static string STR000416 {
            get {
                return ResourceManager.GetString("STR000416", resourceCulture);
            }
        }
        
        public static string STR000417 {
            get {
                return ResourceManager.GetString("STR000417", resourceCulture);
            }
        }
        
        public static string STR000419 {
            get {
                return ResourceManager.GetString("STR000419", resourceCulture);
            }
        }
        
        public static string STR000420 {
            get {
                return ResourceManager.GetString("STR000420", resourceCulture);
            }
        }
        
        public static string STR000421 {
            get {
                return ResourceManager.GetString("STR000421", resourceCulture);
            }
        }
        
        public static string STR000422 {
            get {
                return ResourceManager.GetString("STR000422", resourceCulture);
            }
        }
        
        public static string STR000424 {
            get {
                return ResourceManager.GetString("STR000424", resourceCulture);
            }
        }
        
        public static string STR000425 {
            get {
                return ResourceManager.GetString("STR000425", resourceCulture);
            }
        }
        
        public static string STR000426 {
            get {
                return ResourceManager.GetString("STR000426", resourceCulture);
            }
        }
        
        public static string STR000427 {
            get {
                return ResourceManager.GetString("STR000427", resourceCulture);
            }
        }
        
        public static string STR000428 {
            get {
                return ResourceManager.GetString("STR000428", resourceCulture);
            }
        }
        
        public static string STR000429 {
            get {
                return ResourceManager.GetString("STR000429", resourceCulture);
            }
        }
        
        public static string STR000434 {
            get {
                return ResourceManager.GetString("STR000434", resourceCulture);
            }
        }
        
        public static string STR000435 {
            get {
                return ResourceManager.GetString("STR000435", resourceCulture);
            }
        }
        
        public static string STR000436 {
            get {
                return ResourceManager.GetString("STR000436", resourceCulture);
            }
        }
        
        public static string STR000438 {
            get {
                return ResourceManager.GetString("STR000438", resourceCulture);
            }
        }
        
        public static string STR000441 {
            get {
                return ResourceManager.GetString("STR000441", resourceCulture);
            }
        }
        
        public static string STR000442 {
            get {
                return ResourceManager.GetString("STR000442", resourceCulture);
            }
        }
        
        public static string STR000443 {
            get {
                return ResourceManager.GetString("STR000443", resourceCulture);
            }
        }
        
        public static string STR000444 {
            get {
                return ResourceManager.GetString("STR000444", resourceCulture);
            }
        }
        
        public static string STR000445 {
            get {
                return ResourceManager.GetString("STR000445", resourceCulture);
            }
        }
        
        public static string STR000446 {
            get {
                return ResourceManager.GetString("STR000446", resourceCulture);
            }
        }
        
        public static string STR000447 {
            get {
                return ResourceManager.GetString("STR000447", resourceCulture);
            }
        }
        
        public static string STR000448 {
            get {
                return ResourceManager.GetString("STR000448", resourceCulture);
            }
        }
        
        public static string STR000449 {
            get {
                return ResourceManager.GetString("STR000449", resourceCulture);
            }
        }
        
        public static string STR000457 {
            get {
                return ResourceManager.GetString("STR000457", resourceCulture);
            }
        }
        
        public static string STR000458 {
            get {
                return ResourceManager.GetString("STR000458", resourceCulture);
            }
        }
        
        public static string STR000462 {
            get {
                return ResourceManager.GetString("STR000462", resourceCulture);
            }
        }
        
        public static string STR000468 {
            get {
                return ResourceManager.GetString("STR000468", resourceCulture);
            }
        }
        
        public static string STR000469 {
            get {
                return ResourceManager.GetString("STR000469", resourceCulture);
            }
        }
        
        public static string STR000470 {
            get {
                return ResourceManager.GetString("STR000470", resourceCulture);
            }
        }
        
        public static string STR000471 {
            get {
                return ResourceManager.GetString("STR000471", resourceCulture);
            }
        }
        
        public static string STR000472 {
            get {
                return ResourceManager.GetString("STR000472", resourceCulture);
            }
        }
        
        public static string STR000474 {
            get {
                return ResourceManager.GetString("STR000474", resourceCulture);
            }
        }
        
        public static string STR000477 {
            get {
                return ResourceManager.GetString("STR000477", resourceCulture);
            }
        }
        
        public static string STR000478 {
            get {
                return ResourceManager.GetString("STR000478", resourceCulture);
            }
        }
        
        public static string STR000479 {
            get {
                return ResourceManager.GetString("STR000479", resourceCulture);
            }
        }
        
        public static string STR000481 {
            get {
                return ResourceManager.GetString("STR000481", resourceCulture);
            }
        }
        
        public static string STR000482 {
            get {
                return ResourceManager.GetString("STR000482", resourceCulture);
            }
        }
        
        public static string STR000483 {
            get {
                return ResourceManager.GetString("STR000483", resourceCulture);
            }
        }
        
        public static string STR000484 {
            get {
                return ResourceManager.GetString("STR000484", resourceCulture);
            }
        }
        
        public static string STR000485 {
            get {
                return ResourceManager.GetString("STR000485", resourceCulture);
            }
        }
        
        public static string STR000486 {
            get {
                return ResourceManager.GetString("STR000486", resourceCulture);
            }
        }
        
        public static string STR000487 {
            get {
                return ResourceManager.GetString("STR000487", resourceCulture);
            }
        }
        
        public static string STR000491 {
            get {
                return ResourceManager.GetString("STR000491", resourceCulture);
            }
        }
        
        public static string STR000493 {
            get {
                return ResourceManager.GetString("STR000493", resourceCulture);
            }
        }
        
        public static string STR000494 {
            get {
                return ResourceManager.GetString("STR000494", resourceCulture);
            }
        }
        
        public static string STR000495 {
            get {
                return ResourceManager.GetString("STR000495", resourceCulture);
            }
        }
        
        public static string STR000507 {
            get {
                return ResourceManager.GetString("STR000507", resourceCulture);
            }
        }
        
        public static string STR000510 {
            get {
                return ResourceManager.GetString("STR000510", resourceCulture);
            }
        }
        
        public static string STR000511 {
            get {
                return ResourceManager.GetString("STR000511", resourceCulture);
            }
        }
        
        public static string STR000515 {
            get {
                return ResourceManager.GetString("STR000515", resourceCulture);
            }
        }
        
        public static string STR000516 {
            get {
                return ResourceManager.GetString("STR000516", resourceCulture);
            }
        }
        
        public static string STR000517 {
            get {
                return ResourceManager.GetString("STR000517", resourceCulture);
            }
        }
        
        public static string STR000521 {
            get {
                return ResourceManager.GetString("STR000521", resourceCulture);
            }
        }
        
        public static string STR000523 {
            get {
                return ResourceManager.GetString("STR000523", resourceCulture);
            }
        }
        
        public static string STR000524 {
            get {
                return ResourceManager.GetString("STR000524", resourceCulture);
            }
        }
        
        public static string STR000534 {
            get {
                return ResourceManager.GetString("STR000534", resourceCulture);
            }
        }
        
        public static string STR000536 {
            get {
                return ResourceManager.GetString("STR000536", resourceCulture);
            }
        }
        
        public static string STR000537 {
            get {
                return ResourceManager.GetString("STR000537", resourceCulture);
            }
        }
        
        public static string STR000538 {
            get {
                return ResourceManager.GetString("STR000538", resourceCulture);
            }
        }
        
        public static string STR000539 {
            get {
                return ResourceManager.GetString("STR000539", resourceCulture);
            }
        }
        
        public static string STR000541 {
            get {
                return ResourceManager.GetString("STR000541", resourceCulture);
            }
        }
        
        public static string STR000542 {
            get {
                return ResourceManager.GetString("STR000542", resourceCulture);
            }
        }
        
        public static string STR000545 {
            get {
                return ResourceManager.GetString("STR000545", resourceCulture);
            }
        }
        
        public static string STR000549 {
            get {
                return ResourceManager.GetString("STR000549", resourceCulture);
            }
        }
        
        public static string STR000551 {
            get {
                return ResourceManager.GetString("STR000551", resourceCulture);
            }
        }
        
        public static string STR000552 {
            get {
                return ResourceManager.GetString("STR000552", resourceCulture);
            }
        }
        
        public static string STR000553 {
            get {
                return ResourceManager.GetString("STR000553", resourceCulture);
            }
        }
        
        public static string STR000568 {
            get {
                return ResourceManager.GetString("STR000568", resourceCulture);
            }
        }
        
        public static string STR000572 {
            get {
                return ResourceManager.GetString("STR000572", resourceCulture);
            }
        }
        
        public static string STR000575 {
            get {
                return ResourceManager.GetString("STR000575", resourceCulture);
            }
        }
        
        public static string STR000578 {
            get {
                return ResourceManager.GetString("STR000578", resourceCulture);
            }
        }
        
        public static string STR000579 {
            get {
                return ResourceManager.GetString("STR000579", resourceCulture);
            }
        }
        
        public static string STR000591 {
            get {
                return ResourceManager.GetString("STR000591", resourceCulture);
            }
        }
        
        public static string STR000592 {
            get {
                return ResourceManager.GetString("STR000592", resourceCulture);
            }
        }
        
        public static string STR000593 {
            get {
                return ResourceManager.GetString("STR000593", resourceCulture);
            }
        }
        
        public static string STR000594 {
            get {
                return ResourceManager.GetString("STR000594", resourceCulture);
            }
        }
        
        public static string STR000603 {
            get {
                return ResourceManager.GetString("STR000603", resourceCulture);
            }
        }
        
        public static string STR000605 {
            get {
                return ResourceManager.GetString("STR000605", resourceCulture);
            }
        }
        
        public static string STR000608 {
            get {
                return ResourceManager.GetString("STR000608", resourceCulture);
            }
        }
        
        public static string STR000609 {
            get {
                return ResourceManager.GetString("STR000609", resourceCulture);
            }
        }
        
        public static string STR000617 {
            get {
                return ResourceManager.GetString("STR000617", resourceCulture);
            }
        }
        
        public static string STR000623 {
            get {
                return ResourceManager.GetString("STR000623", resourceCulture);
            }
        }
        
        public static string STR000624 {
            get {
                return ResourceManager.GetString("STR000624", resourceCulture);
            }
        }
        
        public static string STR000630 {
            get {
                return ResourceManager.GetString("STR000630", resourceCulture);
            }
        }
        
        public static string STR000631 {
            get {
                return ResourceManager.GetString("STR000631", resourceCulture);
            }
        }
        
        public static string STR000636 {
            get {
                return ResourceManager.GetString("STR000636", resourceCulture);
            }
        }
        
        public static string STR000637 {
            get {
                return ResourceManager.GetString("STR000637", resourceCulture);
            }
        }
        
        public static string STR000638 {
            get {
                return ResourceManager.GetString("STR000638", resourceCulture);
            }
        }
        
        public static string STR000639 {
            get {
                return ResourceManager.GetString("STR000639", resourceCulture);
            }
        }
        
        public static string STR000656 {
            get {
                return ResourceManager.GetString("STR000656", resourceCulture);
            }
        }
        
        public static string STR000662 {
            get {
                return ResourceManager.GetString("STR000662", resourceCulture);
            }
        }
        
        public static string STR000664 {
            get {
                return ResourceManager.GetString("STR000664", resourceCulture);
            }
        }
        
        public static string STR000665 {
            get {
                return ResourceManager.GetString("STR000665", resourceCulture);
            }
        }
        
        public static string STR000694 {
            get {
                return ResourceManager.GetString("STR000694", resourceCulture);
            }
        }
        
        public static string STR000710 {
            get {
                return ResourceManager.GetString("STR000710", resourceCulture);
            }
        }
        
        public static string STR000712 {
            get {
                return ResourceManager.GetString("STR000712", resourceCulture);
            }
        }
        
        public static string STR000719 {
            get {
                return ResourceManager.GetString("STR000719", resourceCulture);
            }
        }
        
        public static string STR000720 {
            get {
                return ResourceManager.GetString("STR000720", resourceCulture);
            }
        }
        
        public static string STR000721 {
            get {
                return ResourceManager.GetString("STR000721", resourceCulture);
            }
        }
        
        public static string STR000722 {
            get {
                return ResourceManager.GetString("STR000722", resourceCulture);
            }
        }
        
        public static string STR000723 {
            get {
                return ResourceManager.GetString("STR000723", resourceCulture);
            }
        }
        
        public static string STR000724 {
            get {
                return ResourceManager.GetString("STR000724", resourceCulture);
            }
        }
        
        public static string STR000725 {
            get {
                return ResourceManager.GetString("STR000725", resourceCulture);
            }
        }
        
        public static string STR000726 {
            get {
                return ResourceManager.GetString("STR000726", resourceCulture);
            }
        }
        
        public static string STR000727 {
            get {
                return ResourceManager.GetString("STR000727", resourceCulture);
            }
        }
        
        public static string STR000728 {
            get {
                return ResourceManager.GetString("STR000728", resourceCulture);
            }
        }
        
        public static string STR000736 {
            get {
                return ResourceManager.GetString("STR000736", resourceCulture);
            }
        }
        
        public static string STR000737 {
            get {
                return ResourceManager.GetString("STR000737", resourceCulture);
            }
        }
        
        public static string STR000746 {
            get {
                return ResourceManager.GetString("STR000746", resourceCulture);
            }
        }
        
        public static string STR000747 {
            get {
                return ResourceManager.GetString("STR000747", resourceCulture);
            }
        }
        
        public static string STR000748 {
            get {
                return ResourceManager.GetString("STR000748", resourceCulture);
            }
        }
        
        public static string STR000749 {
            get {
                return ResourceManager.GetString("STR000749", resourceCulture);
            }
        }
        
        public static string STR000753 {
            get {
                return ResourceManager.GetString("STR000753", resourceCulture);
            }
        }
        
        public static string STR000754 {
            get {
                return ResourceManager.GetString("STR000754", resourceCulture);
            }
        }
        
        public static string STR000755 {
            get {
                return ResourceManager.GetString("STR000755", resourceCulture);
            }
        }
        
        public static string STR000756 {
            get {
                return ResourceManager.GetString("STR000756", resourceCulture);
            }
        }
        
        public static string STR000766 {
            get {
                return ResourceManager.GetString("STR000766", resourceCulture);
            }
        }
        
        public static string STR000767 {
            get {
                return ResourceManager.GetString("STR000767", resourceCulture);
            }
        }
        
        public static string STR000768 {
            get {
                return ResourceManager.GetString("STR000768", resourceCulture);
            }
        }
        
        public static string STR000769 {
            get {
                return ResourceManager.GetString("STR000769", resourceCulture);
            }
        }
        
        public static string STR000770 {
            get {
                return ResourceManager.GetString("STR000770", resourceCulture);
            }
        }
        
        public static string STR000772 {
            get {
                return ResourceManager.GetString("STR000772", resourceCulture);
            }
        }
        
        public static string STR000773 {
            get {
                return ResourceManager.GetString("STR000773", resourceCulture);
            }
        }
        
        public static string STR000776 {
            get {
                return ResourceManager.GetString("STR000776", resourceCulture);
            }
        }
        
        public static string STR000777 {
            get {
                return ResourceManager.GetString("STR000777", resourceCulture);
            }
        }
        
        public static string STR000782 {
            get {
                return ResourceManager.GetString("STR000782", resourceCulture);
            }
        }
        
        public static string STR000784 {
            get {
                return ResourceManager.GetString("STR000784", resourceCulture);
            }
        }
        
        public static string STR000786 {
            get {
                return ResourceManager.GetString("STR000786", resourceCulture);
            }
        }
        
        public static string STR000788 {
            get {
                return ResourceManager.GetString("STR000788", resourceCulture);
            }
        }
        
        public static string STR000790 {
            get {
                return ResourceManager.GetString("STR000790", resourceCulture);
            }
        }
        
        public static string STR000792 {
            get {
                return ResourceManager.GetString("STR000792", resourceCulture);
            }
        }
        
        public static string STR000795 {
            get {
                return ResourceManager.GetString("STR000795", resourceCulture);
            }
        }
        
        public static string STR000796 {
            get {
                return ResourceManager.GetString("STR000796", resourceCulture);
            }
        }
        
        public static string STR000797 {
            get {
                return ResourceManager.GetString("STR000797", resourceCulture);
            }
        }
        
        public static string STR000799 {
            get {
                return ResourceManager.GetString("STR000799", resourceCulture);
            }
        }
        
        public static string STR000800 {
            get {
                return ResourceManager.GetString("STR000800", resourceCulture);
            }
        }
        
        public static string STR000801 {
            get {
                return ResourceManager.GetString("STR000801", resourceCulture);
            }
        }
        
        public static string STR000802 {
            get {
                return ResourceManager.GetString("STR000802", resourceCulture);
            }
        }
        
        public static string STR000803 {
            get {
                return ResourceManager.GetString("STR000803", resourceCulture);
            }
        }
        
        public static string STR000805 {
            get {
                return ResourceManager.GetString("STR000805", resourceCulture);
            }
        }
        
        public static string STR000807 {
            get {
                return ResourceManager.GetString("STR000807", resourceCulture);
            }
        }
        
        public static string STR000811 {
            get {
                return ResourceManager.GetString("STR000811", resourceCulture);
            }
        }
        
        public static string STR000817 {
            get {
                return ResourceManager.GetString("STR000817", resourceCulture);
            }
        }
        
        public static string STR000820 {
            get {
                return ResourceManager.GetString("STR000820", resourceCulture);
            }
        }
        
        public static string STR000822 {
            get {
                return ResourceManager.GetString("STR000822", resourceCulture);
            }
        }
        
        public static string STR000823 {
            get {
                return ResourceManager.GetString("STR000823", resourceCulture);
            }
        }
        
        public static string STR000825 {
            get {
                return ResourceManager.GetString("STR000825", resourceCulture);
            }
        }
        
        public static string STR000827 {
            get {
                return ResourceManager.GetString("STR000827", resourceCulture);
            }
        }
        
        public static string STR000831 {
            get {
                return ResourceManager.GetString("STR000831", resourceCulture);
            }
        }
        
        public static string STR000834 {
            get {
                return ResourceManager.GetString("STR000834", resourceCulture);
            }
        }
        
        public static string STR000836 {
            get {
                return ResourceManager.GetString("STR000836", resourceCulture);
            }
        }
        
        public static string STR000841 {
            get {
                return ResourceManager.GetString("STR000841", resourceCulture);
            }
        }
        
        public static string STR000845 {
            get {
                return ResourceManager.GetString("STR000845", resourceCulture);
            }
        }
        
        public static string STR000851 {
            get {
                return ResourceManager.GetString("STR000851", resourceCulture);
            }
        }
        
        public static string STR000852 {
            get {
                return ResourceManager.GetString("STR000852", resourceCulture);
            }
        }
        
        public static string STR000853 {
            get {
                return ResourceManager.GetString("STR000853", resourceCulture);
            }
        }
        
        public static string STR000854 {
            get {
                return ResourceManager.GetString("STR000854", resourceCulture);
            }
        }
        
        public static string STR000855 {
            get {
                return ResourceManager.GetString("STR000855", resourceCulture);
            }
        }
        
        public static string STR000856 {
            get {
                return ResourceManager.GetString("STR000856", resourceCulture);
            }
        }
        
        public static string STR000857 {
            get {
                return ResourceManager.GetString("STR000857", resourceCulture);
            }
        }
        
        public static string STR000858 {
            get {
                return ResourceManager.GetString("STR000858", resourceCulture);
            }
        }
        
        public static string STR000859 {
            get {
                return ResourceManager.GetString("STR000859", resourceCulture);
            }
        }
        
        public static string STR000860 {
            get {
                return ResourceManager.GetString("STR000860", resourceCulture);
            }
        }
        
        public static string STR000861 {
            get {
                return ResourceManager.GetString("STR000861", resourceCulture);
            }
        }
        
        public static string STR000862 {
            get {
                return ResourceManager.GetString("STR000862", resourceCulture);
            }
        }
        
        public static string STR000863 {
            get {
                return ResourceManager.GetString("STR000863", resourceCulture);
            }
        }
        
        public static string STR000864 {
            get {
                return ResourceManager.GetString("STR000864", resourceCulture);
            }
        }
        
        public static string STR000865 {
            get {
                return ResourceManager.GetString("STR000865", resourceCulture);
            }
        }
        
        public static string STR000867 {
            get {
                return ResourceManager.GetString("STR000867", resourceCulture);
            }
        }
        
        public static string STR000868 {
            get {
                return ResourceManager.GetString("STR000868", resourceCulture);
            }
        }
        
        public static string STR000885 {
            get {
                return ResourceManager.GetString("STR000885", resourceCulture);
            }
        }
        
        public static string STR000886 {
            get {
                return ResourceManager.GetString("STR000886", resourceCulture);
            }
        }
        
        public static string STR000889 {
            get {
                return ResourceManager.GetString("STR000889", resourceCulture);
            }
        }
        
        public static string STR000890 {
            get {
                return ResourceManager.GetString("STR000890", resourceCulture);
            }
        }
        
        public static string STR000891 {
            get {
                return ResourceManager.GetString("STR000891", resourceCulture);
            }
        }
        
        public static string STR000893 {
            get {
                return ResourceManager.GetString("STR000893", resourceCulture);
            }
        }
        
        public static string STR000894 {
            get {
                return ResourceManager.GetString("STR000894", resourceCulture);
            }
        }
        
        public static string STR000895 {
            get {
                return ResourceManager.GetString("STR000895", resourceCulture);
            }
        }
        
        public static string STR000897 {
            get {
                return ResourceManager.GetString("STR000897", resourceCulture);
            }
        }
        
        public static string STR000900 {
            get {
                return ResourceManager.GetString("STR000900", resourceCulture);
            }
        }
        
        public static string STR000901 {
            get {
                return ResourceManager.GetString("STR000901", resourceCulture);
            }
        }
        
        public static string STR000906 {
            get {
                return ResourceManager.GetString("STR000906", resourceCulture);
            }
        }
        
        public static string STR000912 {
            get {
                return ResourceManager.GetString("STR000912", resourceCulture);
            }
        }
        
        public static string STR000913 {
            get {
                return ResourceManager.GetString("STR000913", resourceCulture);
            }
        }
        
        public static string STR000915 {
            get {
                return ResourceManager.GetString("STR000915", resourceCulture);
            }
        }
        
        public static string STR000916 {
            get {
                return ResourceManager.GetString("STR000916", resourceCulture);
            }
        }
        
        public static string STR000917 {
            get {
                return ResourceManager.GetString("STR000917", resourceCulture);
            }
        }
        
        public static string STR000924 {
            get {
                return ResourceManager.GetString("STR000924", resourceCulture);
            }
        }
        
        public static string STR000925 {
            get {
                return ResourceManager.GetString("STR000925", resourceCulture);
            }
        }
        
        public static string STR000926 {
            get {
                return ResourceManager.GetString("STR000926", resourceCulture);
            }
        }
        
        public static string STR000927 {
            get {
                return ResourceManager.GetString("STR000927", resourceCulture);
            }
        }
        
        public static string STR000930 {
            get {
                return ResourceManager.GetString("STR000930", resourceCulture);
            }
        }
        
        public static string STR000932 {
            get {
                return ResourceManager.GetString("STR000932", resourceCulture);
            }
        }
        
        public static string STR000935 {
            get {
                return ResourceManager.GetString("STR000935", resourceCulture);
            }
        }
        
        public static string STR000937 {
            get {
                return ResourceManager.GetString("STR000937", resourceCulture);
            }
        }
        
        public static string STR000941 {
            get {
                return ResourceManager.GetString("STR000941", resourceCulture);
            }
        }
        
        public static string STR000942 {
            get {
                return ResourceManager.GetString("STR000942", resourceCulture);
            }
        }
        
        public static string STR000944 {
            get {
                return ResourceManager.GetString("STR000944", resourceCulture);
            }
        }
        
        public static string STR000949 {
            get {
                return ResourceManager.GetString("STR000949", resourceCulture);
            }
        }
        
        public static string STR000950 {
            get {
                return ResourceManager.GetString("STR000950", resourceCulture);
            }
        }
        
        public static string STR000951 {
            get {
                return ResourceManager.GetString("STR000951", resourceCulture);
            }
        }
        
        public static string STR000952 {
            get {
                return ResourceManager.GetString("STR000952", resourceCulture);
            }
        }
        
        public static string STR000953 {
            get {
                return ResourceManager.GetString("STR000953", resourceCulture);
            }
        }
    }
}
